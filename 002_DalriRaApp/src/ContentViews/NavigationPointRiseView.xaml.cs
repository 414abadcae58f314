/*
 * Content view loaded from XAML that can slide itself upward whenever its size changes.
 */
using DalriRa.App.ViewModels;
using Xamarin.Forms;

namespace DalriRa.App.ContentViews
{
    public partial class NavigationPointRiseView : ContentView
    {
        public NavigationPointRiseView(BaiduMapViewModel baiduMapViewModel)
        {
            InitializeComponent();
        }

        private void BindingSizeChangeEventOnIOS()
        {
            SizeChanged += (sender, e) =>
            {
                // Absolute translation over 50 ms puts the bottom edge at the original top, and
                // repeated resizes don't stack.
                this.TranslateTo(0, -Height, 50);
            };
        }
    }
}
