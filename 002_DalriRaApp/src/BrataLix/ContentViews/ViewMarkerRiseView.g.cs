using Xamarin.Forms;

namespace BrataLix.ContentViews {
    
    
    public partial class ViewMarkerRiseView : global::Xamarin.Forms.ContentView {
        
        private global::DalriRa.App.ViewModels.BaiduMapViewModel baiduMapViewModel;

        public ViewMarkerRiseView(global::DalriRa.App.ViewModels.BaiduMapViewModel baiduMapViewModel) {
            this.baiduMapViewModel = baiduMapViewModel;
            this.InitializeComponent();
            base.Content.BindingContext = baiduMapViewModel;
            BindingSizeChangeEventOnIOS();
        }

        void BindingSizeChangeEventOnIOS() {
            this.SizeChanged += (sender, e) => this.TranslateTo(0, -Height - baiduMapViewModel.bMapPage.BottomOffset, 50);
        }
    }
}
