/*
 * Shows a transformer point's detail panel over the map. Prepare builds and binds a
 * TransformerDetailViewModel and, unless the detail type is Collect, makes the main and side tower
 * labels open a CustomPicker. Choosing a side tower stores its id, moves the map's current point
 * and recomputes the main-to-side distance. Delete, more-info and blank-area taps close the panel
 * through FadeOut when they succeed. OnDisappearing drops the binding and view model, so Prepare
 * must run again before the panel is reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransformerPanelView : PointOverview
    {
        /// <summary>
        /// Null before Prepare and after OnDisappearing; handlers that test it return early.
        /// </summary>
        private TransformerDetailViewModel viewModel;
        /// <summary>
        /// Kept so a repeated Prepare removes the previous recognizer before adding a new one,
        /// instead of stacking handlers that would open several pickers per tap.
        /// </summary>
        private TapGestureRecognizer mainTowerTap;
        private TapGestureRecognizer sideTowerTap;

        public TransformerPanelView(BaiduMapViewModel mapViewModel) : base(mapViewModel)
        {
            InitializeComponent();
        }

        protected override string GetCurrentConnectorId()
        {
            // Returns null when no view model is prepared.
            return viewModel?.pageModel.transformerDetail.MainRodId;
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();

            BindingContext = null;
            viewModel = null;
        }

        public void Prepare(string mainRodId, string sideRodId, string distance, PointDetailTypeEnum pointDetailType)
        {
            viewModel = new TransformerDetailViewModel(mainRodId, sideRodId, distance, pointDetailType)
            {
                IsSyncSurvey = this.mapViewModel.mapPageModel.IsOpenSyncSurvey && this.mapViewModel.mapPageModel.IsReformSurveyMode,
            };
            BindingContext = viewModel;

            // UpdateViewStatus ignores its argument and always enables the media button.
            UpdateViewStatus(viewModel.pageModel.transformerDetail.isExistence);
            // In Collect mode no taps are wired and no distance is computed, so the tower labels
            // stay inert.
            if (viewModel.pageModel.pointDetailTypeEnum != PointDetailTypeEnum.Collect)
            {
                InitMainSourceTapped();
                InitSideSourceTapped();
                UpdateDistance();
            }
            // With no main rod code, the main tower label shows a placeholder prompt instead.
            if(string.IsNullOrEmpty(viewModel.pageModel.transformerDetail.MainRodCode))
            {
                viewModel.pageModel.MainTowerValue = "请选择";
            }
        }

        public void UpdateViewStatus(bool isExisting)
        {
            DisableMediaBtn = false;
        }

        public SafeCommand DeletePointClickedCommand => new SafeCommand(DeletePointClicked);
        private async void DeletePointClicked(object param)
        {
            // If the user declines, the panel stays open and nothing is deleted.
            if (!await IsNotifyDeletePoint())
                return;
            // Only a point that already exists is removed from the map; otherwise the panel just
            // closes.
            if (viewModel.pageModel.transformerDetail.isExistence)
            {
                mapViewModel.DeleteCurrentPoint(new List<string> { viewModel.pageModel.transformerDetail.MainId }, false);
            }
            await FadeOut();
            // Re-enables map clicks after the panel is gone.
            mapViewModel.canClick = true;
        }

        public SafeCommand MoreInfoClickedCommand => new SafeCommand(MoreInfoClicked);
        private async void MoreInfoClicked(object param)
        {
            if (viewModel == null)
                return;
            // A main rod code is required before the detail page opens; the alert prefixes the
            // field's label to the message.
            if (string.IsNullOrEmpty(viewModel.pageModel.transformerDetail.MainRodCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(viewModel.pageModel.transformerDetail.MainRodCodeLabel + "不能为空", false));
                return;
            }

            var rodPage = BeanFactory.Instance().GetBean<TransformerDetailPage>(typeof(TransformerDetailPage));
            // The page gets this same view model instance, so its edits act on the panel's data.
            rodPage.viewModel = viewModel;
            rodPage.distance = viewModel.pageModel.transformerDetail.Distance;
            NavigationProxyExtand.GetInstance().PushAsync(rodPage, true);
            await FadeOut();
        }

        private void InitMainSourceTapped()
        {
            MainTowerSelectdLabel.GestureRecognizers.Remove(mainTowerTap);
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                // The preselection is the current main rod's key, or null when that rod is not in
                // the picker list.
                var selectIndex = viewModel.pageModel.MainTowerIdPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.transformerDetail.MainRodId)?.Key;
                CustomPicker.GetInstance().InitCustomPicker(GetRelativeLayout(), viewModel.pageModel.MainTowerIdPicker, UpdateMainSourceValue, selectIndex);
            };
            mainTowerTap = tap;
            MainTowerSelectdLabel.GestureRecognizers.Add(tap);
        }

        private void InitSideSourceTapped()
        {
            SideTowerSelectdLabel.GestureRecognizers.Remove(sideTowerTap);
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                var selectIndex = viewModel.pageModel.SideTowerIdPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.transformerDetail.SubRodId)?.Key;
                // Side options exclude the current main rod, so one tower cannot be both main and
                // side.
                CustomPicker.GetInstance().InitCustomPicker(GetRelativeLayout(), viewModel.pageModel.SideTowerSource.FindAll(x => x.Key != viewModel.pageModel.transformerDetail.MainRodId), UpdateSideSourceValue, selectIndex);
            };
            sideTowerTap = tap;
            SideTowerSelectdLabel.GestureRecognizers.Add(tap);
        }
        public async Task UpdateSideSourceValue(string id)
        {
            if (viewModel.pageModel == null)
                return;
            viewModel.pageModel.transformerDetail.SubRodId = id;
            // Distance and position are recomputed before the side tower's display text changes.
            UpdateDistance();
            // Display text becomes null if the id is not in the side picker list.
            viewModel.pageModel.SideTowerValue = viewModel.pageModel.SideTowerIdPicker?.FirstOrDefault(x => x.Key == id)?.Value;
        }

        private void UpdateDistance()
        {
            var mainRod = viewModel.pageModel?.MainTowerIdPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.transformerDetail.MainRodId);
            // Without a matching main rod, position and distance stay unchanged.
            if (mainRod == null)
                return;
            // A side rod id of "0" means no side tower.
            if (viewModel.pageModel.transformerDetail.SubRodId.Equals("0"))
            {
                // Places the point slightly off the main rod, e.g. main end (30.0, 120.0) gives
                // (30.00005, 120.00005); distance is cleared and the side code set to a "none"
                // text.
                MapBaseViewModel.CurrentPoint.Latitude = mainRod.EndLatLng.Latitude + 0.00005;
                MapBaseViewModel.CurrentPoint.Longitude = mainRod.EndLatLng.Longitude + 0.00005;

                viewModel.pageModel.transformerDetail.Distance = string.Empty;
                viewModel.pageModel.transformerDetail.SubRodCode = "无";
            }
            else
            {
                var sideRod = viewModel.pageModel?.SideTowerIdPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.transformerDetail.SubRodId);
                if (sideRod == null)
                    return;
                // Midpoint of both rod ends, e.g. (30.0, 120.0) and (30.002, 120.004) give
                // (30.001, 120.002).
                MapBaseViewModel.CurrentPoint.Latitude = (mainRod.EndLatLng.Latitude + sideRod.EndLatLng.Latitude) / 2;
                MapBaseViewModel.CurrentPoint.Longitude = (mainRod.EndLatLng.Longitude + sideRod.EndLatLng.Longitude) / 2;
                viewModel.pageModel.transformerDetail.SubRodCode = sideRod.Value;
                viewModel.pageModel.transformerDetail.Distance = CoordinateUtils.CalCoodinateDistance(mainRod.EndLatLng, sideRod.EndLatLng).ToString();
            }
        }

        public override async void BlankArea_OnTapped()
        {
            if (viewModel == null)
                return;

            TaskCompletionSource<Boolean> tcs = new TaskCompletionSource<Boolean>();
            // Submit reports through the Next callback; only a true result fades the panel out and
            // restores map clicks, and either way the result completes the task.
            viewModel.SubmitCommand.Execute(new Next(async result =>
            {
                if(!result)
                {
                    tcs.TrySetResult(result);
                    return;
                }

                await FadeOut();
                mapViewModel.canClick = true;
                tcs.TrySetResult(result);
            }));

            // Waits until the submit callback runs; if it is never called, this method never
            // finishes.
            await tcs.Task;
        }
    }
}
