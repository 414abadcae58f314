/*
 * Loads a content view's XAML layout and binds it to a view model that the caller supplies.
 */
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DragPointRiseView : ContentView
    {
        private BaiduMapViewModel viewModel;

        public DragPointRiseView(BaiduMapViewModel viewModel)
        {
            InitializeComponent();
            this.viewModel = viewModel;
            // Bindings declared in this view's XAML resolve against the caller's view model
            // instance.
            BindingContext = this.viewModel;
        }
    }
}
