/*
 * Drives the point-placement panel on the map page, choosing among the "ydLocation", "fdLocation",
 * "sxLocation" and "lpLocation" modes. A change in dwPicker sets which entry fields and labels are
 * visible, the zwPicker item source and the compass image, and fills the view model's
 * CkdPinkerSource with the parent list for that mode. zwPicker changes and parent-type taps then
 * refresh RefPointType, LocationRisePointTypeVaule and, when auto-calculation applies,
 * LabelDJText. All state lives on the shared BaiduMapViewModel and its mapPageModel and bMapPage,
 * and the panel is slid up by its own height plus the page's bottom offset.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using Xamarin.Forms;
using DalriRa.App.ViewModels;
using DalriRa.App.UIControlViews;
using DalriRa.App.Models;
using DalriRa.App.BLL;
using DalriRa.App.Utils;
using DalriRa.App.Config;

namespace DalriRa.App.ContentViews
{

    /// <summary>
    /// 移动定位/风电上升/临铺点 视图
    /// </summary>
    public partial class LocationRiseView : ContentView
    {
        /// <summary>
        /// Obtained once through PointBLL.GetInstance and used only to pick the default parent id
        /// from the keys of the loaded parent list.
        /// </summary>
        readonly IPointBLL _pointBll = PointBLL.GetInstance();
        BaiduMapViewModel baiduMapViewModel;

        public LocationRiseView(BaiduMapViewModel mapViewModel)
        {
            // The view model is stored before InitializeComponent, so the handlers and the size
            // and tap hooks added below can reach it.
            baiduMapViewModel = mapViewModel;

            InitializeComponent();

            BindingContext = mapViewModel;

            BindingSizeChangeEventOnIOS();

            InitParentTapped();
        }

        private void DwPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs before the selection is checked, so any mode change, including one to an empty
            // selection, first calls StopCompassHandle(true) and clears both entries.
            baiduMapViewModel.StopCompassHandle(true);

            entryDJ.Text = string.Empty;
            entryDFS.Text = string.Empty;
            entryDJ.IsVisible = false;
            entryDFS.IsVisible = false;

            // With no selection the method stops here, leaving both entries hidden and the parent
            // list and reference type unchanged.
            if (string.IsNullOrEmpty(dwPicker.SelectedItem)) return;

            List<PullDownListEntity> data = new List<PullDownListEntity>();

            switch (dwPicker.SelectedItem)
            {
                //移动定位布点
                case "ydLocation":
                    entryDJ.IsVisible = false;
                    labelDJ.IsVisible = true;
                    entryDFS.IsVisible = false;
                    labelDFS.IsVisible = true;
                    // The number passed to UpdateParentSource picks the parent list: 2 for
                    // ydLocation and lpLocation, 3 for fdLocation, 1 for sxLocation.
                    data = baiduMapViewModel.UpdateParentSource(2);
                    baiduMapViewModel.bMapPage.ChangeCompassImage(false);
                    zwPicker.ItemsSource = AppVersionConfig.POINTTYPE_LOCATION_YD;
                    break;

                //风电上升布点
                case "fdLocation":
                    entryDJ.IsVisible = false;
                    labelDJ.IsVisible = true;
                    entryDFS.IsVisible = true;
                    labelDFS.IsVisible = false;
                    data = baiduMapViewModel.UpdateParentSource(3);
                    baiduMapViewModel.bMapPage.ChangeCompassImage(false);
                    zwPicker.ItemsSource = AppVersionConfig.POINTTYPE_LOCATION_FDSX;
                    break;

                //塔上布点
                case "sxLocation":
                    entryDJ.IsVisible = true;
                    labelDJ.IsVisible = false;
                    //输入塔尖改为显示
                    entryDFS.IsVisible = true;
                    labelDFS.IsVisible = false;
                    data = baiduMapViewModel.UpdateParentSource(1);
                    baiduMapViewModel.bMapPage.ChangeCompassImage(false);
                    zwPicker.ItemsSource = AppVersionConfig.POINTTYPE_LOCATION_FDSX;
                    break;

                case "lpLocation":
                    entryDJ.IsVisible = true;
                    labelDJ.IsVisible = false;
                    //输入方位改为隐藏
                    entryDFS.IsVisible = false;
                    labelDFS.IsVisible = true;
                    data = baiduMapViewModel.UpdateParentSource(2);
                    baiduMapViewModel.bMapPage.ChangeCompassImage(true);
                    zwPicker.ItemsSource = AppVersionConfig.POINTTYPE_LOCATION_LP;

                    //启动计步器和方位传感器
                    OrientationSensorUtils.GetInstance().ToggleOrientationSensor(baiduMapViewModel.OrientationSensorValueChanged);
                    baiduMapViewModel.bMapPage.MapView.Circles.Remove(baiduMapViewModel.bMapPage.centerCircle);//清除中心红点
                    break;

            }
            InitVisibleAndLayout();
            // The null-conditional chain passes null to GetIdOfMaxCode when data is null, and
            // RefPointType is set to whatever id it returns.
            baiduMapViewModel.mapPageModel.RefPointType = _pointBll.GetIdOfMaxCode(data?.Select(x => x.Key)?.ToList());
            baiduMapViewModel.mapPageModel.CkdPinkerSource = data;
            // The displayed parent text is looked up by RefPointType and becomes null when no
            // entry has that key.
            baiduMapViewModel.mapPageModel.LocationRisePointTypeVaule = baiduMapViewModel.mapPageModel.CkdPinkerSource?.FirstOrDefault(X => X.Key == baiduMapViewModel.mapPageModel.RefPointType)?.Value;

            //这里控制选中的是风电上升时，连接点不显示，以解决连接点解析为0的报错
            if (dwPicker.SelectedItem == "fdLocation" && !string.IsNullOrEmpty(baiduMapViewModel.mapPageModel.LocationRisePointTypeVaule))
            {
                ConnectionPointChanged();
            }
        }

        private void ZwPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means nothing is selected, for example right after ItemsSource is
            // replaced.
            if (zwPicker.SelectedIndex < 0) return;
            var reftype = zwPicker.ItemsSource[zwPicker.SelectedIndex];
            if (reftype.Key.Equals(string.Empty)) return;//添加默认值""时判断
            switch (reftype.Key)
            {
                default:
                    // ydLocation and lpLocation reload list 2 and fdLocation reloads list 3. If
                    // RefPointType is not a key in the new list, the first entry's value is shown,
                    // but RefPointType itself is left as it was.
                    if (dwPicker.SelectedItem == "ydLocation" || dwPicker.SelectedItem == "lpLocation")
                    {
                        baiduMapViewModel.mapPageModel.CkdPinkerSource = baiduMapViewModel.UpdateParentSource(2);
                        var refpointtype = baiduMapViewModel.mapPageModel.CkdPinkerSource?.FirstOrDefault(X => X.Key == baiduMapViewModel.mapPageModel.RefPointType);
                        baiduMapViewModel.mapPageModel.LocationRisePointTypeVaule = refpointtype == null ? baiduMapViewModel.mapPageModel.CkdPinkerSource.First().Value : refpointtype.Value;
                    }
                    //zwPicker 切换风电上升布点时
                    if (dwPicker.SelectedItem == "fdLocation")
                    {
                        baiduMapViewModel.mapPageModel.CkdPinkerSource = baiduMapViewModel.UpdateParentSource(3);
                        var refpointtype = baiduMapViewModel.mapPageModel.CkdPinkerSource?.FirstOrDefault(X => X.Key == baiduMapViewModel.mapPageModel.RefPointType);
                        baiduMapViewModel.mapPageModel.LocationRisePointTypeVaule = refpointtype == null ? baiduMapViewModel.mapPageModel.CkdPinkerSource.First().Value : refpointtype.Value;
                    }
                    //zwPicker ,风电上升布点 滚动 GPS 锁定后 计算 两点间的距离和方位角
                    if (UtilsForViewModels.IsAutoCalculate(zwPicker.SelectedItem, dwPicker.SelectedItem))
                    {
                        baiduMapViewModel.mapPageModel.LabelDJText = baiduMapViewModel.CalculateDistanceForCompass(baiduMapViewModel.bMapPage.localPosition);
                    }
                    break;

                // The "feature" type only clears the distance text and does not reload the parent
                // list.
                case "feature":
                    baiduMapViewModel.mapPageModel.LabelDJText = string.Empty;
                    break;
            }

            // Re-laying out the panel is skipped while bMapPage.isAddByLongClicked is set; the
            // SizeChanged handler checks the same flag.
            if (!baiduMapViewModel.bMapPage.isAddByLongClicked)
            {
                InitVisibleAndLayout();
            }
        }

        //方位滑块监听文本修改事件，过滤小数点
        private void EntryDFS_TextChanged(object sender, TextChangedEventArgs e)
        {
            //去掉小数点
            Entry entry = sender as Entry;

            // Setting entry.Text raises TextChanged again, so each removal re-enters this handler.
            // For "-12.5", the first pass removes "." to give "-125", the nested pass removes "-"
            // to give "125", and the outer pass then finds nothing more to strip.
            if (entry.Text != null && entry.Text.Contains("."))
            {
                entry.Text = entry.Text.Replace(".", string.Empty);
            }

            if (entry.Text != null && entry.Text.Contains("-"))
            {
                entry.Text = entry.Text.Replace("-", string.Empty);
            }

            if (entry.Text != null && entry.Text.Contains("+"))
            {
                entry.Text = entry.Text.Replace("+", string.Empty);
            }
        }

        /// <summary>
        /// 布局隐藏或显示 抽板view
        /// </summary>
        private void InitVisibleAndLayout()
        {
            // The result depends on mapPageModel.PointType, not on the zwPicker selection, and the
            // connection point is hidden only for "feature".
            bool isFeauture = baiduMapViewModel.mapPageModel.PointType == "feature";
            baiduMapViewModel.mapPageModel.IsShowConnectionPoint = !isFeauture;

            //抽板View 显示
            if (baiduMapViewModel.bMapPage.lazyLocationView.IsValueCreated)
            {
                // The panel is moved only if the lazy view already exists, so this never creates
                // it. With Height 200 and BottomOffset 40, it moves to y = -240 over 50 ms.
                baiduMapViewModel.bMapPage.lazyLocationView.Value.TranslateTo(0, -this.Height - baiduMapViewModel.bMapPage.BottomOffset, 50);
            }
        }

        private void BindingSizeChangeEventOnIOS()
        {
            //IOS抽板抖动
            this.SizeChanged += (sender, e) =>
            {
                // Each size change, such as the height changing when fields are shown or hidden,
                // re-slides the panel to the new -Height - BottomOffset unless a long-press add is
                // in progress.
                if (!baiduMapViewModel.bMapPage.isAddByLongClicked)
                    this.TranslateTo(0, -this.Height - baiduMapViewModel.bMapPage.BottomOffset, 50);
            };
        }

        private void InitParentTapped()
        {
            //父类型 事件
            var tapGestureRecognizerLocationRisePointType = new TapGestureRecognizer();
            tapGestureRecognizerLocationRisePointType.Tapped += (s, e) =>
            {
                // The current parent value is passed as the preselected item, and
                // UpdateLocationRisePointTypeVaule is registered as the callback that receives the
                // chosen key.
                var value = baiduMapViewModel.mapPageModel.CkdPinkerSource?.FirstOrDefault(x => x.Key == baiduMapViewModel.mapPageModel.RefPointType)?.Value;
                CustomPicker.GetInstance().InitCustomPicker(baiduMapViewModel.bMapPage.parentView, baiduMapViewModel.mapPageModel.CkdPinkerSource, UpdateLocationRisePointTypeVaule, value);
            };
            LocationRisePointTypeSelectdLabel.GestureRecognizers.Add(tapGestureRecognizerLocationRisePointType);
        }

        public async Task UpdateLocationRisePointTypeVaule(string id)
        {
            // RefPointType is set before ConnectionPointChanged runs, so the distance is computed
            // against the newly chosen parent. If the id is not in CkdPinkerSource, the displayed
            // value becomes null.
            baiduMapViewModel.mapPageModel.RefPointType = id;
            ConnectionPointChanged();
            baiduMapViewModel.mapPageModel.LocationRisePointTypeVaule = baiduMapViewModel.mapPageModel.CkdPinkerSource?.FirstOrDefault(X => X.Key == id)?.Value;
        }

        private void ConnectionPointChanged()
        {
            //zwPicker ,风电上升布点 滚动 GPS 锁定后 计算 两点间的距离和方位角
            if (UtilsForViewModels.IsAutoCalculate(zwPicker.SelectedItem, dwPicker.SelectedItem))
            {
                baiduMapViewModel.mapPageModel.LabelDJText = baiduMapViewModel.CalculateDistanceForCompass(baiduMapViewModel.bMapPage.localPosition);
            }
        }

    }
}
