/*
 * Runs a map panel for creating or editing a corner point. Prepare must run first: it builds a
 * CornerDetailViewModel, binds it, hands it to the inherited LP and FDSX location fields, names a
 * new corner and, in fdLocation mode, fills in a starting distance. Tapping the blank area saves
 * through the view model's SubmitCommand and fades the panel out. The more-info command checks the
 * input and then opens CornerDetailPage on the same view model. OnDisappearing clears the binding
 * and both entries so the next Prepare starts empty.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DalriRa.App.Constant;
using DalriRa.App.FormViews;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using DalriRa.App.Models;
using DalriRa.App.BLL;
using DalriRa.App.UIControlViews;
using DalriRa.App.CommonUtils;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    public partial class CornerPanelView : PointOverview
    {
        /// <summary>
        /// Set by Prepare and cleared by OnDisappearing, so the tap handlers check it for null
        /// before use.
        /// </summary>
        private CornerDetailViewModel viewModel;
        /// <summary>
        /// Kept so InitParentTapped can remove the old recognizer before adding a new one;
        /// otherwise each Prepare would stack another handler and open extra pickers.
        /// </summary>
        private TapGestureRecognizer parentTapGesture;

        public CornerPanelView(BaiduMapViewModel mapViewModel) : base(mapViewModel)
        {
            InitializeComponent();
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            this.BindingContext = null;
            this.viewModel = null;
            EntryDJ.Text = "";
            EntryDFS.Text = "";
        }

        public void Prepare(PointDetailTypeEnum pointDetailType)
        {
            //获取拐点搜索参考点位类型
            //从“现场定位”界面“添加拐点”时，搜索参考点位类型来自“地图设置”界面的【拐点搜索参考点位类型】
            String pointTypeIn = "tzLocation".Equals(mapViewModel.mapPageModel.Locationstyle) ?
                mapViewModel.mapPageModel.AddRefPointType : mapViewModel.mapPageModel.RefPointType;

            // This flag is static, so it is shared by every instance: it is reset to false here
            // and set to true only just before the detail page is pushed.
            CornerDetailViewModel.ShowFullLinkageInfo = false;
            // One view model is assigned to both inherited location fields (here and in the next
            // statement), so the base class's connector updates act on the same corner this panel
            // edits.
            viewModelForLPLocation = viewModel =
                new CornerDetailViewModel(pointTypeIn, pointDetailType)
                {
                    IsSyncSurvey = this.mapViewModel.mapPageModel.IsOpenSyncSurvey
                                   && this.mapViewModel.mapPageModel.IsReformSurveyMode
                };
            viewModelForFDSXLocation = viewModel;

            this.BindingContext = viewModel;
            // isExistence marks an already saved corner; the view switches between edit and create
            // layouts on it.
            this.UpdateViewStatus(viewModel.pageModel.Corner.isExistence);
            this.InitParentTapped(pointDetailType);

            // Only a corner without a name gets one: the "corner" label from PointTypeDics
            // followed by the code GetNameCode returns for this survey.
            if (string.IsNullOrEmpty(viewModel.pageModel.Corner.CornerName))
            {
                viewModel.pageModel.Corner.CornerName = PointTypeConsts.PointTypeDics["corner"] +
                                                        CornerBLL.GetInstance().GetNameCode(
                                                                mapViewModel.bMapPage.ZoneInfoParamIn.SurveyId,
                                                                "corner", "CORNER_NAME").ToString();
            }

            //初始化联动点距离
            if (!viewModel.pageModel.Corner.isExistence && mapViewModel.mapPageModel.Locationstyle.Equals("fdLocation"))
            {
                // Runs only while LabelDJText is still empty and a reference point type is set and
                // not "0". Because the result is written back into LabelDJText, later Prepare
                // calls skip this step, so the distance is synced only once.
                if (string.IsNullOrEmpty(mapViewModel.mapPageModel.LabelDJText) &&
                    !(string.IsNullOrEmpty(pointTypeIn) || "0".Equals(pointTypeIn)))
                {
                    PointInfo refPointInfo = PointBLL.GetInstance().FindPointInfo(viewModel.pageModel.Corner.Parent);
                    viewModel.pageModel.Corner.Distance = CoordinateUtils
                        .CalCoodinateDistance(refPointInfo.Latitude, refPointInfo.Longitude,
                            mapViewModel.bMapPage.localPosition.Latitude, mapViewModel.bMapPage.localPosition.Longitude)
                        .ToString();
                    //同步联动点距离到默认坐标采集线的距离，只同步一次(注意：只 fdLocation 才会自动计算联动点距离)
                    mapViewModel.mapPageModel.LabelDJText = viewModel.pageModel.Corner.Distance;
                }
            }

            // Called at the end of preparation, as UpdateParentValue also does after the parent
            // changes, so parent-dependent state matches the current Parent.
            viewModel.ParentIdChanged();
        }

        public SafeCommand DeletePointClickedCommand =>
            new SafeCommand(DeletePointClicked, true);

        /// <summary>
        /// After confirmation, a saved corner is deleted at once by its MainId; an unsaved one is
        /// simply dropped by closing. Either way the compass stops, the panel fades out over 400
        /// ms, the anchor is reset and map clicks are enabled again.
        /// </summary>
        private async void DeletePointClicked(object param)
        {
            if (!await IsNotifyDeletePoint()) return;

            if (viewModel.pageModel.Corner.isExistence)
            {
                //修改界面则立即执行删除动作
                mapViewModel.DeleteCurrentPoint(new System.Collections.Generic.List<String> { viewModel.pageModel.Corner.MainId }, false);
            }

            mapViewModel.StopCompassHandle(true);
            await FadeOut(400, null);

            this.UpdateAnchorForTZLocation();
            mapViewModel.canClick = true;
        }

        public SafeCommand MoreInfoClickedCommand =>
            new SafeCommand(MoreInfoClicked, true);

        /// <summary>
        /// Only new corners are checked, and the checks depend on the mode: fdLocation checks
        /// connector and DFS, sxLocation checks connector, DJ and DFS, lpLocation checks connector
        /// and DJ and then copies the distance. Any other mode skips the checks.
        /// </summary>
        private async void MoreInfoClicked(object param)
        {
            if (viewModel == null) return;
            if (!viewModel.pageModel.Corner.isExistence)
            {
                if ("fdLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                {
                    if (!IsConnectorValid() || !IsDFSValid())
                    {
                        return;
                    }
                }

                if ("sxLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                {
                    if (!IsConnectorValid() || !IsDJValid() || !IsDFSValid())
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

                    //更新“拐点”设置过的距离到“联动点”信息
                    viewModel?.ChangeDistance();
                }
            }

            // A Parent that is empty or "0" counts as unset and blocks navigation with a toast
            // built from ParentLabel.
            if (string.IsNullOrEmpty(viewModel.pageModel.Corner.Parent) ||
                viewModel.pageModel.Corner.Parent == "0")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(viewModel.pageModel.Corner.ParentLabel + "不能为空", false));
                return;
            }

            // The detail page reuses this panel's view model, so edits made there act on the same
            // corner. The push is not awaited and the panel fades out behind it.
            CornerDetailViewModel.ShowFullLinkageInfo = true;
            CornerDetailPage cornerPage = BeanFactory.Instance().GetBean<CornerDetailPage>(typeof(CornerDetailPage));
            cornerPage.viewModel = this.viewModel;
            NavigationProxyExtand.GetInstance().PushAsync(cornerPage, true);
            await FadeOut(400, null);
        }

        private void InitParentTapped(PointDetailTypeEnum pointDetailType)
        {
            // Removes the previous recognizer. In ViewPointMode the method then returns, leaving
            // the label with no tap action.
            this.ParentSelectedLabel.GestureRecognizers.Remove(this.parentTapGesture);
            this.parentTapGesture = null;
            if (pointDetailType == PointDetailTypeEnum.ViewPointMode) return;

            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (object sender, EventArgs e) =>
            {
                // Looks up the current parent's label to preselect it; this is null when the
                // picker list is null or has no matching key.
                string labelOption = this.viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.Corner.Parent)?.Value;
                CustomPicker.GetInstance().InitCustomPicker(this.GetRelativeLayout(), this.viewModel.pageModel.ParentPicker, UpdateParentValue, labelOption);
            };

            this.parentTapGesture = tapGestureRecognizer;
            ParentSelectedLabel.GestureRecognizers.Add(tapGestureRecognizer);
        }

        /// <summary>
        /// Picker callback. It sets Parent, refreshes dependent state and the shown label, and for
        /// unsaved corners also updates the FDSX and LP connectors.
        /// </summary>
        public async Task UpdateParentValue(string id)
        {
            viewModel.pageModel.Corner.Parent = id;
            viewModel.ParentIdChanged();
            viewModel.pageModel.ParentValue = viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.Corner.Parent)?.Value;
            if (!viewModel.pageModel.Corner.isExistence)
            {
                this.UpdateConnectorForFDSX(id);
                this.UpdateConnectorForLP(id);
            }
        }

        protected override String GetCurrentConnectorId()
        {
            // Read by the base class; it is null before Prepare or after OnDisappearing.
            return viewModel?.pageModel.Corner.Parent;
        }

        /// <summary>
        /// A saved corner is submitted whatever the mode. For a new corner, ydLocation and
        /// tzLocation submit directly, lpLocation checks its input first, and other modes do
        /// nothing.
        /// </summary>
        public async override void BlankArea_OnTapped()
        {
            if (viewModel == null) return;

            if (viewModel.pageModel.Corner.isExistence)
            {
                //修改界面则立即保存
                TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();
                // The await below resumes only after a successful submit has faded the panel out
                // and enabled map clicks; a failed submit leaves the panel open.
                viewModel.SubmitCommand.Execute(new Next(async (result) =>
                {
                    if (!result) return;

                    await FadeOut(400, null);
                    mapViewModel.canClick = true;
                    source.TrySetResult(true);
                }));
                await source.Task;
                return;
            }

            switch (mapViewModel.mapPageModel.Locationstyle)
            {
                case "ydLocation":
                case "tzLocation":
                    {
                        TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();
                        viewModel.SubmitCommand.Execute(new Next(async (result) =>
                        {
                            if (!result) return;

                            await FadeOut(400, null);
                            mapViewModel.canClick = true;
                            source.TrySetResult(true);
                        }));
                        await source.Task;
                        break;
                    }
                case "lpLocation":
                    {
                        // If the connector or DJ check fails, the panel stays open without
                        // submitting.
                        if (!IsConnectorValid() || !IsDJValid())
                        {
                            return;
                        }

                        //同步面板的距离到当前点位
                        if (viewModel.pageModel.Corner.Distance == "0"
                            || string.IsNullOrEmpty(viewModel.pageModel.Corner.Distance))
                        {
                            viewModel.pageModel.Corner.Distance = mapViewModel.mapPageModel.EntryDJText;
                        }

                        TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();
                        viewModel.SubmitCommand.Execute(new Next(async (result) =>
                        {
                            if (!result) return;

                            await FadeOut(400, null);
                            mapViewModel.canClick = true;
                            source.TrySetResult(true);
                        }));
                        await source.Task;
                        break;
                    }
            }
        }
    }
}
