/*
 * Shows the map overlay panel for an electric point. Prepare builds an ElectricDetailViewModel
 * from the map page's location style and reference point, binds it to the view, and wires up the
 * parent picker. The view model is also handed to base-class fields used for connector updates.
 * For a point that does not exist yet, each submit or detail request first validates the fields
 * that the active location style needs. OnDisappearing drops the binding and the view model, so
 * Prepare has to run again before the panel is reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalriRa.App.Constant;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    public partial class ElectricPanelView : PointOverview
    {
        /// <summary>
        /// Created by Prepare and set to null by OnDisappearing, which is why some handlers check
        /// it for null first.
        /// </summary>
        private ElectricDetailViewModel viewModel;
        /// <summary>
        /// Kept so that a repeated Prepare can remove the earlier recognizer before adding a new
        /// one, so that a single tap does not open the picker twice.
        /// </summary>
        private TapGestureRecognizer parentTapGesture;
        
        public ElectricPanelView(BaiduMapViewModel mapViewModel) : base(mapViewModel)
        {
            InitializeComponent();
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            // Clearing the binding and the entry texts keeps values from the previous point from
            // showing when the panel is prepared again.
            this.BindingContext = null;
            viewModel = null;
            EntryDJ.Text = "";
            EntryDFS.Text = "";
        }
        
        public void Prepare(PointDetailTypeEnum pointDetailType)
        {
            // With Locationstyle "tzLocation" the reference comes from AddRefPointType; any other
            // style uses RefPointType.
            var refPointType = "tzLocation".Equals(mapViewModel.mapPageModel.Locationstyle) ? mapViewModel.mapPageModel.AddRefPointType : mapViewModel.mapPageModel.RefPointType;
            // This static flag is shared by every instance; it stays false while the compact panel
            // is shown and MoreInfoClicked sets it to true.
            ElectricDetailViewModel.ShowFullLinkageInfo = false;
            viewModel = new ElectricDetailViewModel(refPointType, null, pointDetailType);
            // Sync survey is on only when both sync survey and reform survey mode are enabled on
            // the map page.
            viewModel.IsSyncSurvey = mapViewModel.mapPageModel.IsOpenSyncSurvey && mapViewModel.mapPageModel.IsReformSurveyMode;
            viewModelForFDSXLocation = viewModel;
            viewModelForLPLocation = viewModel;
            this.BindingContext = viewModel;
            
            UpdateViewStatus(viewModel.pageModel.ElectricDetailEntity.isExistence);
            InitParentTapped(pointDetailType);
            // Only a new point gets its connectors derived from the reference point; an existing
            // point keeps its stored parent.
            if (!viewModel.pageModel.ElectricDetailEntity.isExistence)
            {
                UpdateConnectorForFDSX(refPointType);
            }
            viewModel.ParentIdChanged();
        }

        /// <summary>
        /// Each read of this property creates a new SafeCommand.
        /// </summary>
        public SafeCommand DeletePointClickedCommand => new SafeCommand(DeletePointClicked, true);
        private async void DeletePointClicked(object param)
        {
            // The deletion is cancelled if the user does not confirm; a point that was never saved
            // is just closed without a map deletion.
            if (!await IsNotifyDeletePoint())
                return;
            if (viewModel.pageModel.ElectricDetailEntity.isExistence)
            {
                mapViewModel.DeleteCurrentPoint(new List<string>(){viewModel.pageModel.ElectricDetailEntity.MainId}, false);
            }
            mapViewModel.StopCompassHandle(true);
            await FadeOut(400, null);
            UpdateAnchorForTZLocation();
            mapViewModel.canClick = true;
        }

        public SafeCommand MoreInfoClickedCommand => new SafeCommand(MoreInfoClicked, true);
        private async void MoreInfoClicked(object param)
        {
            if (viewModel == null)
                return;
            if (!viewModel.pageModel.ElectricDetailEntity.isExistence)
            {
                // Validation depends on the style: fdLocation checks connector and DFS, sxLocation
                // checks connector, DJ and DFS, and lpLocation checks connector and DJ and then
                // recalculates the distance.
                if ("fdLocation".Equals(mapViewModel.mapPageModel.Locationstyle) && (!IsConnectorValid() || !IsDFSValid()))
                    return;
                if ("sxLocation".Equals(mapViewModel.mapPageModel.Locationstyle) && (!IsConnectorValid() || !IsDJValid() || !IsDFSValid()))
                    return;
                if ("lpLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                {
                    if (!IsConnectorValid() || !IsDJValid())
                    {
                        return;
                    }
                    viewModel?.ChangeDistance();
                }
            }

            // Set before pushing the page so that the detail page shows the full linkage info.
            ElectricDetailViewModel.ShowFullLinkageInfo = true;
            var rodPage = BeanFactory.Instance().GetBean<ElectricDetailPage>(typeof(ElectricDetailPage));
            rodPage.viewModel = viewModel;
            NavigationProxyExtand.GetInstance().PushAsync(rodPage, true);
            await FadeOut(400, null);
        }

        private void InitParentTapped(PointDetailTypeEnum pointDetailType)
        {
            if (parentTapGesture != null)
            {
                ParentSelectedLabel.GestureRecognizers.Remove(parentTapGesture);
                parentTapGesture = null;
            }
            // In ViewPointMode no tap gesture is added, so the parent cannot be changed.
            if (pointDetailType == PointDetailTypeEnum.ViewPointMode)
                return;
            var tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += (sender, e) =>
            {
                // Preselects the current parent's display value; this is null when the picker list
                // is null or no key matches.
                var selectValue = viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.ElectricDetailEntity.Parent)?.Value;
                CustomPicker.GetInstance().InitCustomPicker(GetRelativeLayout(), viewModel.pageModel.ParentPicker, UpdateParentValue, selectValue);
            };
            
            parentTapGesture = tapGesture;
            ParentSelectedLabel.GestureRecognizers.Add(tapGesture);
        }

        /// <summary>
        /// Picker callback. ParentIdChanged runs before the display value is looked up, and
        /// connectors are recomputed only for points that are not yet saved.
        /// </summary>
        public async Task UpdateParentValue(string id)
        {
            viewModel.pageModel.ElectricDetailEntity.Parent = id;
            viewModel.ParentIdChanged();
            viewModel.pageModel.ParentValue = viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.ElectricDetailEntity.Parent)?.Value;

            if (!viewModel.pageModel.ElectricDetailEntity.isExistence)
            {
                UpdateConnectorForFDSX(id);
                UpdateConnectorForLP(id);
            }
        }

        protected override string GetCurrentConnectorId()
        {
            return viewModel?.pageModel.ElectricDetailEntity.Parent;
        }

        public override async void BlankArea_OnTapped()
        {
            if (viewModel == null)
                return;
            if (viewModel.pageModel.ElectricDetailEntity.isExistence)
            {
                // The TaskCompletionSource lets this method await the callback-based
                // SubmitCommand; it completes with true only after a successful submit has faded
                // the panel.
                TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();
                viewModel.SubmitCommand.Execute(new Next(async result =>
                {
                    if (!result)
                        return;
                    await FadeOut(400, null);
                    mapViewModel.canClick = true;
                    source.TrySetResult(true);
                }));
                await source.Task;
            }
            else
            {
                // Location styles not listed here skip validation and submit directly.
                switch (mapViewModel.mapPageModel.Locationstyle)
                {
                    case "fdLocation":
                        if (!IsConnectorValid() || !IsDFSValid())
                            return;
                        break;
                    case "sxLocation":
                        if (!IsConnectorValid() || !IsDJValid() || !IsDFSValid())
                            return;
                        break;
                    case "lpLocation":
                        if (!IsConnectorValid() || !IsDJValid())
                            return;
                        viewModel?.ChangeDistance();
                        break;
                }

                TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();
                viewModel.SubmitCommand.Execute(new Next(async result =>
                {
                    if (!result)
                    {
                        source.TrySetResult(false);
                        return;
                    }
                    await FadeOut(400, null);
                    // Only lpLocation stops the compass handling after a successful submit.
                    if ("lpLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                    {
                        mapViewModel.StopCompassHandle(true);
                    }
                    mapViewModel.canClick = true;
                    source.TrySetResult(true);
                    
                }));
                await source.Task;
            }
        }
    }
}
