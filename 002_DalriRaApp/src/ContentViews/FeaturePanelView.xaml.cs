/*
 * Drives a map overlay panel for one selected feature point. Prepare must run first: it builds and
 * binds a FeatureDetailViewModel, then sets whether the media buttons are disabled. The delete,
 * more-info and blank-area handlers all read that shared view model, and OnDisappearing clears it.
 * Closing paths fade the panel out over 400 ms and set the map's canClick flag back to true.
 */
using System;
using System.Windows.Input;
using DalriRa.App.Constant;
using DalriRa.App.FormViews;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using Xamarin.Forms.Xaml;
using SafeCommand = DalriRa.App.ViewModels.SafeCommand;

namespace DalriRa.App.ContentViews
{
    public partial class FeaturePanelView : PointOverview
    {
        /// <summary>
        /// Set by Prepare and cleared in OnDisappearing, so it is null before Prepare runs and
        /// after the panel disappears.
        /// </summary>
        FeatureDetailViewModel viewModel;

        public FeaturePanelView(BaiduMapViewModel mapViewModel) : base(mapViewModel)
        {
            InitializeComponent();
        }

        public void Prepare(PointDetailTypeEnum pointDetailType)
        {
            // IsSyncSurvey is true only when the map page has both sync survey and reform survey
            // mode switched on.
            viewModel = new FeatureDetailViewModel(pointDetailType)
            {
                IsSyncSurvey = mapViewModel.mapPageModel.IsOpenSyncSurvey && mapViewModel.mapPageModel.IsReformSurveyMode
            };

            BindingContext = viewModel;

            UpdateViewStatus(pointDetailType);
        }

        /// <summary>
        /// View-only mode always enables media buttons. Otherwise fdLocation and sxLocation disable
        /// them, and ydLocation, tzLocation and lpLocation enable them. Any other style leaves
        /// DisableMediaBtn at whatever value it already had.
        /// </summary>
        private void UpdateViewStatus(PointDetailTypeEnum pointDetailType)
        {
            //只读模式特殊处理  不处理该模式下 禁用 多媒体按钮问题
            if (PointDetailTypeEnum.ViewPointMode.Equals(pointDetailType))
            {
                DisableMediaBtn = false;
            }
            else
            {
                switch (mapViewModel.mapPageModel.Locationstyle)
                {
                    case "ydLocation":
                    case "tzLocation":
                        DisableMediaBtn = false;
                        break;
                    case "fdLocation":
                    case "sxLocation":
                        DisableMediaBtn = true;
                        break;
                    case "lpLocation":
                        DisableMediaBtn = false;
                        break;
                    default:
                        break;
                }
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();

            viewModel = null;
            BindingContext = null;
        }

        public SafeCommand DeletePointClickedCommand
        {
            get { return new SafeCommand(DeletePointClicked, true); }
        }

        private async void DeletePointClicked(object param)
        {
            // Stops here when the delete confirmation resolves to false, so nothing is removed or
            // closed.
            if (!await IsNotifyDeletePoint()) return;

            // Only a point that already exists is removed through the map view model; an unsaved
            // point is just dismissed by the fade below.
            if (viewModel.pageModel.Feature.isExistence)
            {
                // 直接删除已保存点
                mapViewModel.DeleteCurrentPoint(new System.Collections.Generic.List<string> { viewModel.pageModel.Feature.MainId }, false);
            }

            await FadeOut(400u, null);

            UpdateAnchorForTZLocation();
            mapViewModel.canClick = true;
        }

        public SafeCommand MoreInfoClickedCommand
        {
            get { return new SafeCommand(MoreInfoClicked, true); }
        }

        private async void MoreInfoClicked(object param)
        {
            var featurePage = BeanFactory.Instance().GetBean<FeatureDetailPage>(typeof(FeatureDetailPage));

            // The detail page gets the same view model instance, so it works on the data this
            // panel was bound to.
            featurePage.viewModel = viewModel;
            await FadeOut(400u, null);
            NavigationProxyExtand.GetInstance().PushAsync(featurePage, true);
        }


        /// <summary>
        /// 空白区域外层StackLayout tap事件
        /// 保存点 关闭页面
        /// </summary>
        public override async void BlankArea_OnTapped()
        {
            // Guards taps that arrive before Prepare or after OnDisappearing has cleared the view
            // model.
            if (viewModel == null) return;

            if (viewModel.pageModel.Feature.isExistence)
            {
                // The completion source lets this handler wait until the submit callback reports
                // its result.
                var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();

                viewModel.SubmitCommand.Execute(new Next(async result =>
                {
                    if (!result) return;

                    await FadeOut(400u, null);
                    mapViewModel.canClick = true;

                    tcs.TrySetResult(true);
                }));

                await tcs.Task;
            }
            else
            {
                // An unsaved point is submitted only under the ydLocation and tzLocation styles;
                // under any other style the tap does nothing.
                if ("ydLocation".Equals(mapViewModel.mapPageModel.Locationstyle)
                    || "tzLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                {
                    var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();

                    //巡检只保存有编辑过的点
                    viewModel.SubmitCommand.Execute(new Next(async result =>
                    {
                        if (!result)
                        {
                            // A failed submit completes the wait with false and leaves the panel
                            // open and map clicks unchanged.
                            tcs.TrySetResult(false);
                            return;
                        }

                        await FadeOut(400u, null);
                        mapViewModel.canClick = true;

                        tcs.TrySetResult(true);
                    }));

                    await tcs.Task;
                }
            }
        }

        /// <summary>
        /// 管线、设备类型变化时触发，目前是专为增补模式服务的
        /// </summary>
        private void IndexChanged_ObjectType(object sender, EventArgs e)
        {
            var picker = (UserDefinedPicker)sender;

            var pickedIndex = picker.SelectedIndex;

            // SelectedIndex -1 means nothing is picked, so an empty key is passed on; index 2
            // would pass ItemsSource[2].Key.
            var pickedKeyString = pickedIndex == -1
                ? ""
                : picker.ItemsSource[pickedIndex].Key;

            viewModel?.DetermineWhetherToShow(pickedKeyString);
        }

        protected override string GetCurrentConnectorId()
        {
            // This panel has no connector id, so any call throws.
            throw new NotSupportedException();
        }
    }
}
