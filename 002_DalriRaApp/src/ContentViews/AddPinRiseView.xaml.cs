/*
 * Drives the panel for adding a point on the Baidu map, with a picker for the point kind and a
 * tappable label for choosing the point's parent. Both handlers write through the shared view
 * model's mapPageModel, keeping AddRefPointType (the selected key) and AddRefPointTypeVaule (its
 * display text) in step via lookups in LongClickParentSource.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddPinRiseView : ContentView
    {
        public BaiduMapViewModel baiduMapViewModel;
        public AddPinRiseView(BaiduMapViewModel mapPageModel)
        {
            // Assigned first because the size-change and tap handlers wired below read this field.
            baiduMapViewModel = mapPageModel;
            InitializeComponent();
            this.BindingContext = mapPageModel;
            BindingSizeChangeEventOnIOS();
            InitParentTapped();

        }

        void ChangeHander(object sender, EventArgs e)
        {
            var picker = (UserDefinedPicker)sender;
            var isStationPoint = true;
            // Any selection other than "feature" counts as a non-station point and reloads the
            // parent options via UpdateParentSource(2).
            if(picker.SelectedItem != "feature")
            {
                isStationPoint = false;
                baiduMapViewModel.mapPageModel.LongClickParentSource = baiduMapViewModel.UpdateParentSource(2);
            }
            // The remaining steps apply only in long-click add mode.
            if (!baiduMapViewModel.bMapPage.isAddByLongClicked) return;
            baiduMapViewModel.mapPageModel.IsShowConnectionPoint = !isStationPoint;

            // Yields null when the source is null or has no entry for the current key.
            baiduMapViewModel.mapPageModel.AddRefPointTypeVaule
                = baiduMapViewModel.mapPageModel.LongClickParentSource?.FirstOrDefault(X => X.Key == baiduMapViewModel.mapPageModel.AddRefPointType)?.Value;
            if (baiduMapViewModel.mapPageModel.AddRefPointTypeVaule != null) return;
            // An unmatched key is cleared and the label shows a placeholder.
            baiduMapViewModel.mapPageModel.AddRefPointTypeVaule = "请选择";
            baiduMapViewModel.mapPageModel.AddRefPointType = null;


        }

        private void BindingSizeChangeEventOnIOS()
        {
            //key events for  ios develpment only
            this.SizeChanged += delegate (object sender, EventArgs e)
            {
                if (baiduMapViewModel.bMapPage.isAddByLongClicked)
                    this.TranslateTo(0, -this.Height - baiduMapViewModel.bMapPage.BottomOffset,50);
            };
        }

        void InitParentTapped()
        {
            var gesturerecognzier = new TapGestureRecognizer();
            gesturerecognzier.Tapped += delegate (Object sender, EventArgs e)
            {
                 var label = baiduMapViewModel.mapPageModel.LongClickParentSource?.FirstOrDefault(x => x.Key == baiduMapViewModel.mapPageModel.AddRefPointType)?.Value;

                // Opens the shared picker with the current label, and the chosen key comes back
                // through UpdateAddRefPointTypeValue.
                CustomPicker.GetInstance().InitCustomPicker(baiduMapViewModel.bMapPage.parentView, baiduMapViewModel.mapPageModel.LongClickParentSource, UpdateAddRefPointTypeValue, label);
            };
            AddRefPointTypeSelectdLabel.GestureRecognizers.Add(gesturerecognzier);
        }

        private async Task UpdateAddRefPointTypeValue(string id)
        {
            baiduMapViewModel.mapPageModel.AddRefPointType = id;
            // An id with no matching entry leaves the display text null.
            baiduMapViewModel.mapPageModel.AddRefPointTypeVaule
                = baiduMapViewModel.mapPageModel.LongClickParentSource?.FirstOrDefault(X => X.Key == id)?.Value;
        }
    }
}
