/*
 * Code-behind for the XAML page; its constructor only loads the components declared in the page's
 * markup.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace BrataLix
{
    [DesignTimeVisible(false)]
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
        }
    }
}
