/*
 * Shows the cancel-account page, binding its content to a new CancelAccountViewModels each time
 * the page appears.
 */
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CancelAccountPage : BaseContentPage
    {

       
        public CancelAccountPage()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Binding is set on Content rather than the page, and replacing it on every appearance
            // means earlier visits' view-model state is not reused.
            Content.BindingContext = new CancelAccountViewModels();
            
        }
    }
}
