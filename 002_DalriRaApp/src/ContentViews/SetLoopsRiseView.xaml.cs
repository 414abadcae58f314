/*
 * Builds a panel bound to the shared map view model that, on each size change, slides itself
 * upward by its own height plus the map page's bottom offset.
 */
using System;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetLoopsRiseView : ContentView
    {
        private BaiduMapViewModel baiduMapViewModel;

        public SetLoopsRiseView(BaiduMapViewModel baiduMapViewModel)
        {
            this.baiduMapViewModel = baiduMapViewModel;
            InitializeComponent();
            Content.BindingContext = baiduMapViewModel;
            BindingSizeChangeEventOnIOS();
        }

        private void BindingSizeChangeEventOnIOS()
        {
            this.SizeChanged += delegate (object sender, EventArgs e)
            {
                // The offset is recomputed from the current Height on each resize: with Height 200
                // and BottomOffset 60, the view animates over 50 ms to Y = -260.
                this.TranslateTo(0, -this.Height - baiduMapViewModel.bMapPage.BottomOffset, 50);
            };
        }
    }
}
