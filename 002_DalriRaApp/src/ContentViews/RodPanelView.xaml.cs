/*
 * Drives a map panel for a rod point. Prepare builds a RodDetailViewModel from the map page
 * settings, binds it, sets up the parent-label tap and, for new points, seeds the connector, so it
 * must run before the handlers can do anything useful. The delete, more-info and blank-area taps
 * then act on that view model and on the shared map view model. New points are checked according
 * to the location style before they are submitted or opened in the detail page. OnDisappearing
 * clears the view model, so each handler first checks it for null and returns quietly.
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
    public partial class RodPanelView : PointOverview
    {
        /// <summary>
        /// Created anew on each Prepare call and set to null in OnDisappearing. It is also handed
        /// to the detail page, so edits made there land on this same instance.
        /// </summary>
        private RodDetailViewModel viewModel;
        /// <summary>
        /// Kept so the next InitParentTapped call can remove the recognizer it added earlier
        /// instead of stacking a second Tapped handler on the label.
        /// </summary>
        private TapGestureRecognizer parentTapGesture;

        /*************************** Invoke Methods************************/
        
        #region
        public RodPanelView(BaiduMapViewModel mapViewModel) : base(mapViewModel)
        {
            InitializeComponent();
        }
        
        /**
         *准备点面板
         *作用: 1.根据需求, 初始化其不同界面数据(新建界面, 编辑界面)
         *     2.初始化点面板中的关键操作(将父对象的点击事件添加到标签上)
        */
        public void Prepare(PointDetailTypeEnum pointDetailType)
        {
            //根据点的种类获取不同的主参考点ID
            string refId = "tzLocation".Equals(mapViewModel.mapPageModel.Locationstyle)
                ? mapViewModel.mapPageModel.AddRefPointType
                : mapViewModel.mapPageModel.RefPointType;
            //viewModel
            viewModel = new RodDetailViewModel(
                refId, null, pointDetailType)
            {
                IsSyncSurvey = mapViewModel.mapPageModel.IsOpenSyncSurvey && mapViewModel.mapPageModel.IsReformSurveyMode,
                isOpenSwitchEquip = mapViewModel.mapPageModel.IsOpenSwitchEquip //是否开启了切换设备功能
            };

            // Both inherited location fields are given this same instance that the bindings use.
            viewModelForFDSXLocation = viewModel;
            viewModelForLPLocation = viewModel;

            BindingContext = viewModel;
            UpdateViewStatus(viewModel.pageModel.Rod.isExistence);

            // 初始化父对象选择控件的点击事件
            InitParentTapped(pointDetailType);

            //当这个点是一个新增的点时，传递固定连接点坐标
            if (!(viewModel.pageModel.Rod.isExistence))
            {
                // Only new points get a connector here, seeded with the reference id chosen above:
                // with style "tzLocation" that is AddRefPointType, otherwise RefPointType.
                UpdateConnectorForFDSX(refId);
            }

            viewModel.ParentIdChanged();

            // 提交视图已经载入
            viewModel.isLoadedView = true;
        }

        //当这个点正在销毁的时候,将一些不需要的引用赋值为空
        public override void OnDisappearing()
        {
            base.OnDisappearing();
            // The binding is detached before the field is nulled, so the view no longer reads the
            // discarded view model.
            BindingContext = null;
            viewModel = null;
        }
        #endregion
        
        /**************************** Command Methods ************************/
        
        #region
        //删除按钮点击事件（命令）
        public SafeCommand DeletePointClickedCommand => new SafeCommand(DeletePointClicked, true);
        private async void DeletePointClicked(object param)
        {
            // Also stops taps that arrive after OnDisappearing has nulled viewModel.
            if (viewModel?.pageModel == null) return;

            //提示是否删除
            if (!await IsNotifyDeletePoint()) return;

            //假如点存在的话
            if (viewModel.pageModel.Rod.isExistence)
            {
                //删除地理数据
                mapViewModel.DeleteCurrentPoint(new List<string> {viewModel.pageModel.Rod.MainId}, false);
            }

            // Runs whether or not anything was deleted, so an unsaved new point is simply
            // dismissed. The map becomes clickable again only after the 400 ms fade.
            mapViewModel.StopCompassHandle(true);
            await FadeOut(400);
            UpdateAnchorForTZLocation();

            // 设置可点击
            mapViewModel.canClick = true;
        }

        //访问更多按钮点击事件（命令）
        public SafeCommand MoreInfoClickedCommand => new SafeCommand(MoreInfoClicked, true);
        private async void MoreInfoClicked(object param)
        {
            if (viewModel?.pageModel == null) return;

            //验证是否合法
            if (!viewModel.pageModel.Rod.isExistence)
            {
                //高压侧的验证
                if (mapViewModel.mapPageModel.Locationstyle == "fdLocation")
                {
                    // Existing points skip these checks. "fdLocation" needs connector and DFS,
                    // "sxLocation" also needs DJ, and "lpLocation" needs connector and DJ. The
                    // checks short-circuit, so the first one that fails ends the tap.
                    if (!IsConnectorValid() || !IsDFSValid()) return;
                }
                if (mapViewModel.mapPageModel.Locationstyle == "sxLocation")
                {
                    if (!IsConnectorValid() || !IsDJValid() || !IsDFSValid()) return;
                }
                if (mapViewModel.mapPageModel.Locationstyle == "lpLocation")
                {
                    if (!IsConnectorValid() || !IsDJValid()) return;

                    // The distance is recomputed only after both checks pass.
                    viewModel?.ChangeDistance();
                }
            }

            // 前往详情页面
            RodDetailPage rodPage = BeanFactory.Instance().GetBean<RodDetailPage>(typeof(RodDetailPage));
            // The detail page shares this view model. The push is not awaited, so the fade-out
            // starts right away.
            viewModel.isToDetailPage = true;
            rodPage.viewModel = viewModel;
            NavigationProxyExtand.GetInstance().PushAsync(rodPage, true);
            await FadeOut(400);
        }

        // 连杆选择框 某项值发生了改变
        public void LinkagePickerChanged(object sender, SelectItemChangedEventArgs e)
        {
            // Only a change of the LINE_VOLTAGE item refreshes the sort-mode choices and the
            // rules; other keys are ignored.
            if (e.key != "LINE_VOLTAGE") return;
            viewModel?.UpateSortModePickSource();
            viewModel?.InitRuleSource();
        }

        /// <summary>
        /// A loop-number change triggers the same two refreshes, in the same order, as a voltage
        /// change.
        /// </summary>
        private void LoopNumberChanged(object sender, EventArgs e)
        {
            viewModel?.UpateSortModePickSource();
            viewModel?.InitRuleSource();
        }

        // 联板规则发生了改变
        private void linkingRule_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            viewModel?.InitRuleSource();
        }

        // 使用规则发生了改变
        private void RodHeightRule_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            viewModel?.InitRodTipDiameterAndSegmentMode();
        }
        #endregion
        
        /**************************** Internal Methods ************************/
        
        #region
        /**
         * 定义父对象选择器控件的点击事件
         * 判断点的种类,如果为查看模式,点击事件无效
        */
        private void InitParentTapped(PointDetailTypeEnum PointDetailType)
        {
            (ParentSelectedLabel as View).GestureRecognizers.Remove(parentTapGesture);
            // Removing the old recognizer before creating a new one leaves at most one handler on
            // the label, however often Prepare runs.
            parentTapGesture = null;
            // In view mode the label keeps no recognizer, so tapping it does nothing.
            if (PointDetailType == PointDetailTypeEnum.ViewPointMode) return;

            TapGestureRecognizer ScaleTapped = new TapGestureRecognizer();
            ScaleTapped.Tapped += ParentSelectedLabel_OnTapped;
            parentTapGesture = ScaleTapped;
            (ParentSelectedLabel as View).GestureRecognizers.Add(ScaleTapped);
        }

        //获取到被选择的父对象之后
        private async Task UpdateParentValue(string id)
        {
            if (viewModel == null) return;

            viewModel.pageModel.Rod.Parent = id;

            viewModel.ParentIdChanged();
            // The display text is looked up by key after ParentIdChanged. If the picker is null or
            // no entry matches, ParentValue becomes null.
            viewModel.pageModel.ParentValue = viewModel.pageModel.ParentPicker
                ?.FirstOrDefault(x => x.Key == viewModel.pageModel.Rod.Parent)?.Value;

            //当此项为新建状态时，更新连接点
            if (!(viewModel.pageModel.Rod.isExistence))
            {
                // Prepare seeds only the FDSX connector, using the reference id. A newly chosen
                // parent updates both the FDSX and LP connectors with that id, while existing
                // points keep their connectors.
                UpdateConnectorForFDSX(id);
                UpdateConnectorForLP(id);
            }

        }
        #endregion
        
        /************************** Compatible With Toolbar*******************/
      
        #region 与底部Toolbar相关
        protected override string GetCurrentConnectorId()
        {
            // Returns null once the panel is torn down.
            return viewModel?.pageModel.Rod.Parent;
        }

        //空白区域被点击
        public override async void BlankArea_OnTapped()
        {
            if (viewModel == null) return;
            if (viewModel.pageModel.Rod.isExistence)
            {
                // SubmitCommand reports through the Next callback. This source turns that callback
                // into something awaitable, so the bottom panel refreshes only after the callback
                // finishes.
                var completionSource = new TaskCompletionSource<bool>();

                viewModel.SubmitCommand.Execute(new Next(async result =>
                {
                    // A failed submit leaves the panel shown and does not re-enable map clicks.
                    if (!(bool) result) return; 

                    await FadeOut(400);

                    mapViewModel.canClick = true;
                    completionSource.TrySetResult(true);
                }));

                //这里的async和await组合实现无返回值异步问题
                await completionSource.Task;
                mapViewModel?.UpdateBottomPanel();
            }
            else
            {
                //高压侧的验证
                if (mapViewModel.mapPageModel.Locationstyle == "fdLocation")
                    if (!IsConnectorValid() || !IsDFSValid()) return;

                // These are the same per-style checks as in MoreInfoClicked, including the
                // distance update for "lpLocation". A failure returns before anything is
                // submitted.
                if (mapViewModel.mapPageModel.Locationstyle == "sxLocation")
                    if (!IsConnectorValid() || !IsDJValid() || !IsDFSValid()) return;

                if (mapViewModel.mapPageModel.Locationstyle == "lpLocation")
                {
                    if (!IsConnectorValid() || !IsDJValid()) return;
                    viewModel?.ChangeDistance();
                }

                var completionSource = new TaskCompletionSource<bool>();

                viewModel.SubmitCommand.Execute(new Next(async result =>
                {
                    if (!(bool) result)
                    {
                    // Completing with false lets the bottom panel still refresh below while the
                    // panel stays open.
                    completionSource.TrySetResult(false);
                    return; 
                    }

                    await FadeOut(400);

                    // Only the "lpLocation" style stops the compass after a successful submit of a
                    // new point.
                    if (mapViewModel.mapPageModel.Locationstyle=="lpLocation")
                    {
                        mapViewModel.StopCompassHandle(true);
                    }
                    mapViewModel.canClick = true;
                    completionSource.TrySetResult(true);
                }));

                //这里的async和await组合实现无返回值异步问题
                await completionSource.Task;
                // Runs after the callback has completed the source with either true or false.
                mapViewModel?.UpdateBottomPanel();
            }
        }
        #endregion
    }
}
