/*
 * Slides this view up over 50 ms by its own height plus the map page's bottom offset whenever its
 * size changes, using a BaiduMapViewModel as its binding context.
 */
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetCodesRiseView : ContentView
    {
        BaiduMapViewModel baiduMapViewModel;
        public SetCodesRiseView(BaiduMapViewModel baiduMapViewModel)
        {
            this.baiduMapViewModel = baiduMapViewModel;
            InitializeComponent();
            // Content is built from XAML by InitializeComponent, so the binding context is set
            // after that call.
            this.Content.BindingContext = this.baiduMapViewModel;
            BindingSizeChangeEventOnIOS();
        }

        void BindingSizeChangeEventOnIOS()
        {
            SizeChanged += (sender, e) =>
            {
                // Target is absolute, not cumulative: Height 120 and BottomOffset 40 give a
                // translation to y = -160 on each resize.
                this.TranslateTo(0, -this.Height - baiduMapViewModel.bMapPage.BottomOffset, 50);
            };
        }
    }
}
