/*
 * Shows a list of points from a view model, lets the user switch into a delete mode with per-row
 * and select-all checks, delete checked points after a confirmation, and jump to a point on the
 * map page. Init wires push and pop handlers once. Each push resets the delete mode, reloads menu
 * and point data and sizes the list. Each pop clears the point collection. Row images carry the
 * point id in ClassId, which the handlers use to find the matching entity or map pin.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using static DalriRa.App.ViewModels.EventSource;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DalriRa.App.FormViews
{
    public partial class PointListPage : BaseContentPage
    {
        /// <summary>
        /// Obtained in Init; its PageModel is both the binding context and the source of every list
        /// and flag used below.
        /// </summary>
        public PointListViewModel viewModel;
        public PointListPage()
        {
            InitializeComponent();
            Init();

        }
        /// <summary>
        /// 初始化方法
        /// </summary>
        private void Init() {
            OnAfterPopEventHander += new MyEventHandler(OnPop);
            viewModel = PointListViewModel.Instance();
            this.Content.BindingContext = viewModel;

            // Clearing the selection right away means rows never stay highlighted, and the same
            // row can be selected again.
            pointList.ItemSelected += delegate (object sender, SelectedItemChangedEventArgs e) { (sender as ListView).SelectedItem = null; };
            // Each row comes from RowTemplate, which is given this page as root.
            pointList.ItemTemplate = new DataTemplate(() => new RowTemplate { root = this }.LoadDataTemplate());
            // Bound once to the same collection that OnPop later clears in place.
            this.pointList.ItemsSource = viewModel.PageModel.PointListEntity;
            //保证每次push时重新加载菜单和数据
            OnAfterPushEventHander += new MyEventHandler(OnPush);

        }
        private double GetRootHeight() {
            return Root.Height;
        }

        private void OnPush(object sender, MyEventArgs e) {
            //当进入这个页面时候设置其中这个list的下沿距离底部位置
            pointList.HeightRequest = GetRootHeight() - 140;
            viewModel.PageModel.SelectedType = null;
            //初始化删除ui状态
            viewModel.PageModel.IsDeleteUi = false;
            //加载菜单
            viewModel.LoadMenuItem();
            //加载点位数据
            viewModel.LoadPoints();
            //默认数据项
            haveData.IsVisible = viewModel.PageModel.PointListEntity.Count == 0;
            // Assigned after LoadMenuItem so the menu shows the freshly loaded list.
            menuItem.ItemSource = viewModel.PageModel.MenuModelList;

        }
        private void OnPop(object sender, MyEventArgs e) {
            //默认数据项
            haveData.IsVisible = false;
            // Empties the list so the next push starts from nothing until LoadPoints runs.
            viewModel.PageModel.PointListEntity.Clear();
        }
        /// <summary>
        /// 全选按钮的单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void AllChecked(object sender, EventArgs args) {
            bool oldChecked = viewModel.PageModel.IsAllChecked;
            // Every row is forced to the new state, so if select-all was off, all rows become
            // checked, even ones already checked.
            viewModel.PageModel.IsAllChecked = !oldChecked;
            foreach (PointListEntity item in viewModel.PageModel.PointListEntity) {
                item.IsChecked = !oldChecked;
            }
        }
        /// <summary>
        /// 点选按钮的选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PointChecked(object sender, EventArgs e) {
            Image img = sender as Image;
            string mainId = img?.ClassId;
            PointListEntity pointListEntity = viewModel.PageModel.PointListEntity.FirstOrDefault(x => x.PointId == mainId);
            // Toggles the row whose PointId equals the tapped image's ClassId.
            pointListEntity.IsChecked = !pointListEntity.IsChecked;
            //验证是否需要相应的修改全选按钮状态
            viewModel.PageModel.IsAllChecked = true;
            foreach (PointListEntity item in viewModel.PageModel.PointListEntity) {
                if (!item.IsChecked) viewModel.PageModel.IsAllChecked = false;
            }

        }
        /// <summary>
        /// 按下删除按键时触发，当前删除操作为false时进入删除操作，反之则退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HeaddeleteHandle(object sender, EventArgs e) {
            bool oldIsDeleteUi = viewModel.PageModel.IsDeleteUi;
            foreach (PointListEntity item in viewModel.PageModel.PointListEntity) {
                // Entering delete mode shows every check box and unchecks every row; leaving only
                // hides the boxes and keeps IsChecked as it was.
                item.IsShowCheckBox = !oldIsDeleteUi;
                if (!oldIsDeleteUi) {
                    item.IsChecked = false;
                }
            }
            viewModel.PageModel.IsDeleteUi = !oldIsDeleteUi;
            // Leaving delete mode also clears select-all and restores the 140 offset.
            if (oldIsDeleteUi) {
                viewModel.PageModel.IsAllChecked = false;
                this.pointList.HeightRequest = GetRootHeight() - 140;
            } else {
                this.pointList.HeightRequest = GetRootHeight() - 190;
            }

        }
        /// <summary>
        /// 点位点击方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void Clicked(object sender, EventArgs args) {
            Image img = sender as Image;
            string mainId = img?.ClassId;
            BaiduMapPage baiduMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
            // A pin matches only if it has Info and its Info.Id equals the tapped id.
            Xamarin.Forms.CaltadexMap.Pin pin = baiduMapPage.MapView.Pins.FirstOrDefault(x => x.Info!=null&&x.Info.Id==mainId);
            if (pin == null) {
                // When no pin matches, the map view model is asked to reload for this id, with 0
                // passed when reform survey mode is on and 1 otherwise.
                int reformMode = baiduMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode ? 0 : 1;
                baiduMapPage.baiduMapViewModel.InitDataAndViewByReformFlag(reformMode, mainId);
            } else {
                baiduMapPage.MapView.Center = pin.Coordinate;
                // The click event is raised on the main thread after the map is centered on the
                // pin.
                Device.BeginInvokeOnMainThread(() => viewModel.RaisePoint_Clicked(pin));
            }
            baiduMapPage.Pop(true);
        }
        /// <summary>
        /// 删除选中的点位，一次弹出是否删除本次点位的确认框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private async void DeletePointClicked(object sender, EventArgs args) {
            // Where is deferred, so the checked filter runs again at Any and inside
            // DeleteCheckedPoint.
            IEnumerable<PointListEntity> value = viewModel.PageModel.PointListEntity.Where(x => x.IsChecked);
            if (!value.Any()) {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择需要删除的点位",false));
                return;
            }
            bool deleteFlag = await Application.Current.MainPage.DisplayAlert("警告", "删除后不可恢复，是否删除？", "删除", "取消");
            if (deleteFlag) {
                // The menu source is reassigned only when the deletion reports true. The
                // empty-list indicator and the 140 height are refreshed after any confirmed
                // deletion.
                if (viewModel.DeleteCheckedPoint(value)) {
                    menuItem.ItemSource = viewModel.PageModel.MenuModelList;
                }
                haveData.IsVisible = viewModel.PageModel.PointListEntity.Count == 0;
                this.pointList.HeightRequest = GetRootHeight() - 140;
            }
        }
    }
}
