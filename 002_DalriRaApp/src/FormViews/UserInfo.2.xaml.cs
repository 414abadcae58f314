/*
 * Code-behind for a XAML page whose constructor only loads its compiled markup.
 */
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UserInfo : BaseContentPage
    {
		public UserInfo ()
		{
			// Builds the controls declared in the page's XAML.
			InitializeComponent ();
		}
	}
}
