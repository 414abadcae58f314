/*
 * Shows a map panel for one substation point and lets the user save it, delete it, change its
 * parent point or open its full detail page. Prepare builds a SubstationDetailViewModel from the
 * map page model, binds it and hands it to the base class's location helpers. For a point that
 * does not exist yet, the map page's Locationstyle decides which connector, DJ and DFS checks must
 * pass before saving or navigating. Saving goes through the view model's SubmitCommand with a Next
 * callback, and the panel fades out and re-enables map clicks only when that callback reports
 * success. OnDisappearing clears the view model, so Prepare must run again before the panel is
 * reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DalriRa.App.CommonUtils;
using DalriRa.App.BLL;
using DalriRa.App.FormViews;

namespace DalriRa.App.ContentViews
{
	public partial class SubstationPanelView : PointOverview
    {
        /// <summary>
        /// Null until Prepare runs and again after OnDisappearing; MoreInfoClicked,
        /// BlankArea_OnTapped and GetCurrentConnectorId check for null, but the delete and parent
        /// handlers assume it is set.
        /// </summary>
        SubstationDetailViewModel viewModel;
        /// <summary>
        /// Kept so InitParentTapped can remove the previous recognizer first; otherwise every
        /// Prepare would stack another tap handler on the same label.
        /// </summary>
        TapGestureRecognizer parentTapGesture;

        public SubstationPanelView(BaiduMapViewModel mapViewModel) :base(mapViewModel)
		{
			InitializeComponent();
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            BindingContext = null;
            viewModel = null;
            // Clearing the entries stops distance values from the last point showing when the
            // panel is prepared again.
            EntryDJ.Text = "";
            EntryDFS.Text = "";
        }

        public void Prepare(PointDetailTypeEnum pointDetailType)
        {
            // When Locationstyle is "tzLocation" the id comes from AddRefPointType, otherwise from
            // RefPointType.
            string id = "tzLocation".Equals(mapViewModel.mapPageModel.Locationstyle) ? mapViewModel.mapPageModel.AddRefPointType : mapViewModel.mapPageModel.RefPointType;
            // Static flag shared by every view model instance; it is reset here and set to true
            // only in MoreInfoClicked, just before the detail page is pushed.
            SubstationDetailViewModel.ShowFullLinkageInfo = false;
            viewModel = new SubstationDetailViewModel(id,null, pointDetailType);
            viewModel.IsSyncSurvey = mapViewModel.mapPageModel.IsOpenSyncSurvey && mapViewModel.mapPageModel.IsReformSurveyMode;
            // The base class uses these fields in UpdateConnectorForFDSX and UpdateConnectorForLP,
            // so they must point at the same view model as the binding.
            viewModelForFDSXLocation = viewModel;
            viewModelForLPLocation = viewModel;
            BindingContext = viewModel;
            this.UpdateViewStatus(viewModel.pageModel.substation.isExistence);
            this.InitParentTapped(pointDetailType);

            if (String.IsNullOrEmpty(viewModel.pageModel.substation.SubstationName))
            {
                // A blank name gets a default: the dictionary label for "substation" followed by a
                // code from SubstationBLL for the current survey.
                viewModel.pageModel.substation.SubstationName = PointTypeConsts.PointTypeDics["substation"] + SubstationBLL.GetInstance().GetNameCode(mapViewModel.bMapPage.ZoneInfoParamIn.SurveyId,"substation", "SUBSTATION_NAME");
            }

            if (!viewModel.pageModel.substation.isExistence && mapViewModel.mapPageModel.Locationstyle.Equals("fdLocation"))
            {
                //横排图标需要使用左侧标签显示距离。
                if (String.IsNullOrEmpty(mapViewModel.mapPageModel.LabelDJText) && (!String.IsNullOrEmpty(id) && !"0".Equals(id)))
                {
                    PointInfo ri = PointBLL.GetInstance().FindPointInfo(viewModel.pageModel.substation.Parent);
                    // The distance runs from the parent point to the device's local position. It
                    // is stored as a string and copied into LabelDJText, so it is computed only
                    // while that label is still empty.
                    viewModel.pageModel.substation.Distance = CoordinateUtils.CalCoodinateDistance(ri.Latitude, ri.Longitude,
                        mapViewModel.bMapPage.localPosition.Latitude, mapViewModel.bMapPage.localPosition.Longitude).ToString();
                    mapViewModel.mapPageModel.LabelDJText = viewModel.pageModel.substation.Distance;
                }
            }
            // Runs last so values that depend on the parent reflect the parent and distance set
            // above.
            viewModel.ParentIdChanged();
        }

        public SafeCommand DeletePointClickedCommand
        {
            get { return new SafeCommand(DeletePointClicked); }
        }

        private async void DeletePointClicked(object param)
        {
            if (!await IsNotifyDeletePoint())
            {
                return;
            }
            // Only an existing point is removed through DeleteCurrentPoint; a new point is just
            // dismissed.
            if (viewModel.pageModel.substation.isExistence)
            {
                //已存在泪点
                List<string> mainIds = new List<string>() { viewModel.pageModel.substation.MainId };
                mapViewModel.DeleteCurrentPoint(mainIds);
            }
            mapViewModel.StopCompassHandle(true);
            await FadeOut(400);
            UpdateAnchorForTZLocation();
            // Map taps stay disabled while the panel is open and are turned back on only after it
            // has faded out.
            mapViewModel.canClick = true;
        }

        public SafeCommand MoreInfoClickedCommand
        {
            get { return new SafeCommand(MoreInfoClicked); }
        }

        private async void MoreInfoClicked(object param)
        {
            if (viewModel == null)
            {
                return;
            }
            // Each style is checked on its own. For example, "sxLocation" needs the connector, DJ
            // and DFS checks to pass, and "lpLocation" needs the connector and DJ checks.
            if (!viewModel.pageModel.substation.isExistence)
            {
                if ("fdLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                {
                    if (!(IsConnectorValid() && IsDFSValid()))
                    {
                        return;
                    }
                }
                if ("sxLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                {
                    if (!(IsConnectorValid() && IsDJValid()) || !IsDFSValid())
                    {
                        return;
                    }
                }
                if ("lpLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                {
                    if (!IsConnectorValid() || !IsDJValid())
                    {
                        return;
                    }

                    // Updates the distance before the detail page reads this view model.
                    viewModel?.ChangeDistance();
                }
            }
            SubstationDetailViewModel.ShowFullLinkageInfo = true;
            //点击详细信息
            SubstationDetailPage substationPage = BeanFactory.Instance().GetBean<SubstationDetailPage>(typeof(SubstationDetailPage));
            substationPage.viewModel = viewModel;
            // The push is not awaited, so the fade runs while the page is opening.
            NavigationProxyExtand.GetInstance().PushAsync(substationPage);
            await FadeOut(400);
        }

        private void InitParentTapped(PointDetailTypeEnum pointDetailType)
        {
            ParentSelectedLabel.GestureRecognizers.Remove(parentTapGesture);
            parentTapGesture = null;
            if (pointDetailType == PointDetailTypeEnum.ViewPointMode)
            {
                return;
            }
            var gestureRecognizer = new TapGestureRecognizer();
            gestureRecognizer.Tapped += (sender, e) =>
            {
                // The current parent's label preselects the picker. It is null when the picker
                // list is null or no entry matches the parent id.
                var current = viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.substation.Parent)?.Value;
                CustomPicker.GetInstance().InitCustomPicker(GetRelativeLayout(), viewModel.pageModel.ParentPicker,
                    new CustomPicker.CustomPickerDelegate(UpdateParentValue),current);
            };

            parentTapGesture = gestureRecognizer;
            ParentSelectedLabel.GestureRecognizers.Add(gestureRecognizer);
        }

        public async Task UpdateParentValue(string id)
        {
            // The order matters: the id is set, ParentIdChanged runs, and only then is the label
            // text looked up from the picker list.
            viewModel.pageModel.substation.Parent = id;
            viewModel.ParentIdChanged();
            viewModel.pageModel.ParentValue = viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.substation.Parent)?.Value;
            //因切换父点后，相关子点需要重新计算。
            if (!viewModel.pageModel.substation.isExistence)
            {
                // Only a new point has connectors that depend on its parent, so only it has them
                // recalculated.
                UpdateConnectorForFDSX(id);
                UpdateConnectorForLP(id);
            }
        }

        protected override string GetCurrentConnectorId()
        {
            // The base class reads the parent id through this; it is null once the view model is
            // cleared.
            return viewModel?.pageModel.substation.Parent;
        }

        public override async void BlankArea_OnTapped()
        {
            if (viewModel == null)
            {
                return;
            }
            if (viewModel.pageModel.substation.isExistence)
            {
                // An existing point skips validation. Only a successful result fades the panel out
                // and re-enables map clicks.
                var requestResult = new TaskCompletionSource<bool>();
                viewModel.SubmitCommand.Execute(new Next(async result =>
                {
                    if (!result)
                        return;
                    await FadeOut(400);
                    mapViewModel.canClick = true;
                    requestResult.TrySetResult(true);
                }));
                await requestResult.Task;
                return;
            }
            // Uses the same checks as MoreInfoClicked. If any required check fails, the panel
            // stays open and nothing is submitted.
            if (   ("fdLocation".Equals(mapViewModel.mapPageModel.Locationstyle) && !(IsConnectorValid() && IsDFSValid()))
                || ("sxLocation".Equals(mapViewModel.mapPageModel.Locationstyle) && !(IsConnectorValid() && IsDJValid() && IsDFSValid()))
                || ("lpLocation".Equals(mapViewModel.mapPageModel.Locationstyle) && !(IsConnectorValid() && IsDJValid()))
                )
            {
                return;
            }
            else if("lpLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
            {
                viewModel?.ChangeDistance();
            }
           
            var taskResult = new TaskCompletionSource<bool>();
            // A false result completes the task with false and leaves the panel open. On success,
            // "lpLocation" also stops the compass before map clicks are re-enabled.
            viewModel.SubmitCommand.Execute(new Next(async result =>
            {
                if (!result)
                {
                    taskResult.TrySetResult(false);
                    return;
                }
                await FadeOut(400);
                if ("lpLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                {
                    mapViewModel.StopCompassHandle(true);
                }
                mapViewModel.canClick = true;
                taskResult.TrySetResult(true);
            }));
            await taskResult.Task;
        }
    }
}
