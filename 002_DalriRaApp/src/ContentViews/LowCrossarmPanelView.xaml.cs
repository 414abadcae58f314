/*
 * Runs the map panel for a low crossarm point. Prepare chooses the reference point type, builds
 * and binds the detail view model, and makes the parent label tappable. Tapping the blank area or
 * the more-info button first checks connector and distance fields for a point not yet saved, using
 * rules that depend on the location style. It then submits or opens the detail page. Deleting asks
 * for confirmation first. OnDisappearing clears the binding and the view model, so most handlers
 * stop early when the view model is null.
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
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LowCrossarmPanelView : PointOverview
    {
        private LowCrossarmDetailViewModel viewModel;
        private TapGestureRecognizer parentTapGesture;
        
        public LowCrossarmPanelView(BaiduMapViewModel mapViewModel) : base(mapViewModel)
        {
            InitializeComponent();
        }
        
        public void Prepare(PointDetailTypeEnum pointDetailType)
        {
            // The "tzLocation" style uses the add-reference type instead of the regular reference
            // type. The same value seeds the connector update below.
            String refPointType = "tzLocation".Equals(mapViewModel.mapPageModel.Locationstyle) ? mapViewModel.mapPageModel.AddRefPointType : mapViewModel.mapPageModel.RefPointType;
            viewModel = new LowCrossarmDetailViewModel(refPointType, null, pointDetailType)
            {
                IsSyncSurvey = mapViewModel.mapPageModel.IsOpenSyncSurvey && mapViewModel.mapPageModel.IsReformSurveyMode
            };
            viewModelForFDSXLocation = viewModel;
            viewModelForLPLocation = viewModel;
            
            BindingContext = viewModel;
            UpdateViewStatus(viewModel.pageModel.LowCrossarm.isExistence);
            InitParentTapped(pointDetailType);
            // Connector defaults are applied only to a point that does not exist yet; an existing
            // point keeps its stored data.
            if (!viewModel.pageModel.LowCrossarm.isExistence)
            {
                UpdateConnectorForFDSX(refPointType);
            }
            // ParentIdChanged runs after the binding and tap setup, and isLoadedView is set last.
            viewModel.ParentIdChanged();
            viewModel.isLoadedView = true;
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            BindingContext = null;
            viewModel = null;
        }

        public SafeCommand DeletePointClickedCommand
        {
            get
            {
                // Each read of this property builds a new command around DeletePointClicked.
                return new SafeCommand(DeletePointClicked, true);
            }
        }

        private async void DeletePointClicked(object param)
        {
            // A declined confirmation returns before the map or the panel changes.
            bool notifyResult = await IsNotifyDeletePoint();
            if (!notifyResult)
            {
                return;
            }

            // Only an existing point has a MainId to remove from the map. An unsaved point just
            // fades away with the panel.
            if (viewModel.pageModel.LowCrossarm.isExistence)
            {
                mapViewModel.DeleteCurrentPoint(new List<string>(1) {viewModel.pageModel.LowCrossarm.MainId}, false);
            }
            mapViewModel.StopCompassHandle(true);
            await FadeOut(400);
            UpdateAnchorForTZLocation();
            mapViewModel.canClick = true;
        }

        public SafeCommand MoreInfoClickedCommand
        {
            get
            {
                return new SafeCommand(MoreInfoClicked, true);
            }
        }

        private async void MoreInfoClicked(object param)
        {
            if (viewModel == null) return;
            // An existing point goes straight to the detail page. Otherwise "fdLocation" needs a
            // valid connector and DFS, "sxLocation" needs connector, DJ and DFS, and "lpLocation"
            // needs connector and DJ and then recalculates distance. Any other style opens the
            // page without checks.
            if (!viewModel.pageModel.LowCrossarm.isExistence)
            {
                if ("fdLocation".Equals(mapViewModel.mapPageModel.Locationstyle) && (!IsConnectorValid() || !IsDFSValid()))
                {
                    return;
                }
                if ("sxLocation".Equals(mapViewModel.mapPageModel.Locationstyle) && ((!IsConnectorValid() || !IsDJValid()) || !IsDFSValid()))
                {
                    return;
                }
                if ("lpLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                {
                    if (!IsConnectorValid() || !IsDJValid())
                    {
                        return;
                    }
                    viewModel?.ChangeDistance();
                }
            }

            LowCrossarmDetailPage page = BeanFactory.Instance().GetBean<LowCrossarmDetailPage>(typeof(LowCrossarmDetailPage));
            // The detail page is given this same view model, so edits there act on the data bound
            // to this panel. The push is not awaited before the fade starts.
            viewModel.isToDetailPage = true;
            page.viewModel = viewModel;
            NavigationProxyExtand.GetInstance().PushAsync(page);
            await FadeOut(400);
        }
        
        private void InitParentTapped(PointDetailTypeEnum pointDetailType)
        {
            // Removing the previous recognizer stops repeated Prepare calls from stacking tap
            // handlers on the label.
            ParentSelectedLabel.GestureRecognizers.Remove(parentTapGesture);
            parentTapGesture = null;
            // In view mode the label gets no tap handler, so the parent cannot be changed.
            if (pointDetailType == PointDetailTypeEnum.ViewPointMode)
                return;
            
            var parentSelectedLabelTapGestureRecognizer = new TapGestureRecognizer();
            parentSelectedLabelTapGestureRecognizer.Tapped += async (sender, e) =>
            {
                ParentConnectorPage page = BeanFactory.Instance().GetBean<ParentConnectorPage>(typeof(ParentConnectorPage));
                page.SetParentIdHandler((selectedValue) =>
                {
                    // A null selection falls back to the current parent, or to an empty string
                    // when the view model is gone, so the update still runs.
                    if (selectedValue == null)
                    {
                        selectedValue = viewModel?.pageModel.LowCrossarm.Parent ?? "";
                    }
                    // The update changes bound properties, so it is posted to the main thread.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await UpdateParentValue(selectedValue);
                    });
                });
                NavigationProxyExtand.GetInstance().PushAsync(page);
            };
            parentTapGesture = parentSelectedLabelTapGestureRecognizer;
            ParentSelectedLabel.GestureRecognizers.Add(parentSelectedLabelTapGestureRecognizer);
        }

        private async Task UpdateParentValue(string id)
        {
            if (viewModel == null) return;
            viewModel.pageModel.LowCrossarm.Parent = id;
            viewModel.ParentIdChanged();
            // The display text is looked up by key. It becomes null when the picker is null or no
            // key matches the new parent.
            viewModel.pageModel.ParentValue = viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.LowCrossarm.Parent)?.Value;
            if (!viewModel.pageModel.LowCrossarm.isExistence)
            {
                UpdateConnectorForFDSX(id);
                UpdateConnectorForLP(id);
            }
        }

        /// <summary>
        /// Returns null once OnDisappearing has cleared the view model.
        /// </summary>
        protected override string GetCurrentConnectorId()
        {
            return viewModel?.pageModel.LowCrossarm.Parent;
        }

        public override async void BlankArea_OnTapped()
        {
            if (viewModel == null)
            {
                return;
            }
            if (viewModel.pageModel.LowCrossarm.isExistence)
            {
                // For an existing point, the submit callback fades the panel and re-enables map
                // clicks whatever the result, and this method awaits that callback.
                TaskCompletionSource<bool> existingTaskCompletionSource = new TaskCompletionSource<bool>();
                viewModel.SubmitCommand.Execute(new Next(async (bool result) =>
                {
                    await FadeOut(400);
                    mapViewModel.canClick = true;
                    existingTaskCompletionSource.TrySetResult(true);
                }));
                await existingTaskCompletionSource.Task;
                return;
            }
            
            switch(mapViewModel.mapPageModel.Locationstyle)
            {
                // Each guarded case returns only when its validation fails. For example,
                // "lpLocation" with a valid connector and DJ passes its guard and reaches the
                // plain "lpLocation" case, which recalculates distance. Valid "fdLocation" or
                // "sxLocation" points, and any other style, go straight to submit.
                case "fdLocation" when !IsConnectorValid() || !IsDFSValid():
                case "sxLocation" when (!IsConnectorValid() || !IsDJValid()) || !IsDFSValid():
                case "lpLocation" when !IsConnectorValid() || !IsDJValid():
                    return;
                case "lpLocation":
                    viewModel?.ChangeDistance();
                    break;
            }
            
            TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();
            viewModel.SubmitCommand.Execute(new Next(async (bool result) =>
            {
                // A failed submit leaves the panel visible and map clicks unchanged.
                if (!result)
                {
                    taskCompletionSource.TrySetResult(false);
                    return;
                }
                await FadeOut(400);
                // Only the "lpLocation" style stops the compass after a successful submit.
                if ("lpLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                {
                    mapViewModel.StopCompassHandle(true);
                }
                mapViewModel.canClick = true;
                taskCompletionSource.TrySetResult(true);
            }));
            await taskCompletionSource.Task;
        }
    }
}
