/*
 * An abstract map overlay panel for placing survey points: it keeps bindable visibility flags,
 * shows or hides itself, and computes target coordinates from a chosen connector point.
 * UpdateViewStatus sets the flags from the page model's Locationstyle. FadeIn and FadeOut toggle
 * visibility and the map picker, register the panel as the page model's CurrentOverview and clear
 * it again, and add or remove the blank-area tap gesture. Connector changes and edits to the
 * distance and count entries all lead to CalculateDestCoorForFDSX, which sends the resulting
 * coordinates to the view model that subclasses place in viewModelForFDSXLocation. Subclasses also
 * supply the current connector id and the blank-tap handler.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ContentViews
{
    public abstract class PointOverview : ContentView
    {
        #region -- Defined Properties and methods --

        public BaiduMapViewModel mapViewModel { get; set; }

        protected PointOverview(BaiduMapViewModel mapViewModel)
        {
            this.mapViewModel = mapViewModel;
        }

        /// <summary>
        /// 是否显示编号
        /// </summary>
        private bool _showCode;

        public bool ShowCode
        {
            get { return _showCode; }
            set
            {
                _showCode = value;
                OnPropertyChanged("ShowCode");
            }
        }

        /// <summary>
        /// 是否显示档距
        /// </summary>
        private bool _ShowDistance;

        public bool ShowDistance
        {
            get { return _ShowDistance; }
            set
            {
                _ShowDistance = value;
                OnPropertyChanged("ShowDistance");
            }
        }

        /// <summary>
        /// 是否显示档距输入框
        /// </summary>
        private bool _ShowDJ;

        public bool ShowDJ
        {
            get { return _ShowDJ; }
            set
            {
                _ShowDJ = value;
                OnPropertyChanged("ShowDJ");
            }
        }

        /// <summary>
        /// 是否显示等分数输入框
        /// </summary>
        private bool _ShowDFS;

        public bool ShowDFS
        {
            get { return _ShowDFS; }
            set
            {
                _ShowDFS = value;
                OnPropertyChanged("ShowDFS");
            }
        }

        public Coordinate CenterCoor;
        public Coordinate ConnectCoor;

        /// <summary>
        /// 是否显示媒体文件按钮
        /// </summary>
        private bool _disableMediaBtn;

        public bool DisableMediaBtn
        {
            get { return _disableMediaBtn; }
            set
            {
                _disableMediaBtn = value;
                OnPropertyChanged("DisableMediaBtn");
            }
        }

        /// <summary>
        /// 输入参数面板
        /// </summary>
        private bool _page1IsVisible = true;

        public bool Page1IsVisible
        {
            get { return _page1IsVisible; }
            set
            {
                _page1IsVisible = value;
                OnPropertyChanged("Page1IsVisible");
            }
        }

        /// <summary>
        /// isExisting true gives the full layout that "ydLocation" and "tzLocation" also use.
        /// Otherwise the flags follow Locationstyle, and a style not listed leaves every flag at
        /// its previous value.
        /// </summary>
        public void UpdateViewStatus(bool isExisting)
        {
            if (isExisting) //已有点位的情况下全部启用
            {
                DisableMediaBtn = false;
                ShowCode = true;
                ShowDistance = true;
                ShowDJ = false;
                ShowDFS = false;
            }
            else
            {
                switch (mapViewModel.mapPageModel.Locationstyle)
                {
                    case "ydLocation":
                    case "tzLocation":
                        DisableMediaBtn = false;
                        ShowCode = true;
                        ShowDistance = true;
                        ShowDJ = false;
                        ShowDFS = false;
                        break;
                    case "fdLocation":
                    case "sxLocation":
                        DisableMediaBtn = true;
                        ShowCode = false;
                        ShowDistance = false;
                        ShowDJ = true;
                        ShowDFS = true;
                        break;
                    case "lpLocation":
                        DisableMediaBtn = false;
                        ShowCode = true;
                        ShowDistance = false;
                        ShowDJ = true;
                        ShowDFS = false;
                        break;
                }
            }
        }

        /// <summary>
        /// 暂时不支持终端录音、拍照，在此重写，以防加载PointOverview中的员点录音、拍照功能
        /// </summary>
        public SafeCommand RecordCommand => new SafeCommand(RecordHandle, true);

        /// <summary>
        /// Both RecordCommand and PhotoCommand route here, so either one only shows the "not
        /// supported in this location mode" toast. Each read of those properties builds a new
        /// SafeCommand.
        /// </summary>
        private void RecordHandle(object param)
        {
            AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前定位模式下不支持录音、拍照！", false));
        }
        
        /// <summary>
        /// 暂时不支持终端录音、拍照，在此重写，以防加载PointOverview中的员点录音、拍照功能
        /// </summary>
        public SafeCommand PhotoCommand => new SafeCommand(RecordHandle, true);
        
        /// <summary>
        /// 淡出视图
        /// </summary>
        /// <returns></returns>
        public async Task FadeOut(uint duration = 400, Easing easing = null)
        {
            // Hiding runs OnDisappearing, which drops both location view models and empties the
            // entry texts. It then re-enables the map picker and removes the tap gestures, and
            // ClearTapGestureHandle also resets CurrentOverview to null.
            IsVisible = false;
            OnDisappearing();
            if (mapViewModel != null)
            {
                mapViewModel.mapPageModel.EnablePicker = true;
            }
            ClearTapGestureHandle();
            await Task.CompletedTask;
        }
        
        /// <summary>
        /// 淡入视图
        /// </summary>
        /// <returns></returns>
        public async Task FadeIn(uint duration = 400, Easing easing = null)
        {
            // This mirrors FadeOut. OnAppearing makes this panel the CurrentOverview and disables
            // the picker. Only "tzLocation" gets a blank-area tap recognizer, and FadeOut later
            // removes it.
            IsVisible = true;
            OnAppearing();
            if (mapViewModel != null)
            {
                mapViewModel.mapPageModel.EnablePicker = false;
            }

            if ("tzLocation".Equals(mapViewModel?.mapPageModel.Locationstyle))
            {
                AddTapGestureHandle();
            }
            await Task.CompletedTask;
        }

        StackLayout page1;

        StackLayout page2;

        /// <summary>
        /// The named StackLayout is looked up once and cached. If the layout has no element with
        /// that name, the result stays null and every call repeats the lookup.
        /// </summary>
        StackLayout GetPage1() => page1 ?? (page1 = this.FindByName<StackLayout>("page1"));

        StackLayout GetPage2() => page2 ?? (page2 = this.FindByName<StackLayout>("page2"));

        /// <summary>
        /// 视图可见时触发
        /// </summary>
        public void OnAppearing()
        {
            // Each appearance starts on the input page (page1) with page2 hidden. The mapViewModel
            // dereference below means it must be non-null here, unlike the guarded access in
            // FadeIn.
            if (GetPage1() != null)
                GetPage1().IsVisible = true;
            if (GetPage2() != null)
                GetPage2().IsVisible = false;
            mapViewModel.mapPageModel.CurrentOverview = this;
        }

        /// <summary>
        /// 视图不可见时触发
        /// </summary>
        public virtual void OnDisappearing()
        {
            // Nulling both view models makes the later null-conditional calls no-ops until a
            // subclass assigns them again. The text-changed handlers also return early while
            // either one is null.
            viewModelForFDSXLocation = null;
            viewModelForLPLocation = null;
            mapViewModel.mapPageModel.EntryDJText = "";
            mapViewModel.mapPageModel.EntryDFSText = "";
            KeyboardHelper.EnableShift = true;
        }
        
        /// <summary>
        /// The panel switches to page2 only when page1 is showing and page2 is hidden, and it
        /// disables keyboard shift while there. Any other visibility combination returns to page1
        /// with shift enabled. Page1IsVisible mirrors the result for bindings.
        /// </summary>
        public void LoopInfoClicked(object sender, EventArgs e)
        {
            if (GetPage1() == null || GetPage2() == null)
                return;

            if (GetPage1().IsVisible && !GetPage2().IsVisible)
            {
                GetPage1().IsVisible = false;
                GetPage2().IsVisible = true;
                KeyboardHelper.EnableShift = false;
                Page1IsVisible = false;
            }
            else
            {
                GetPage1().IsVisible = true;
                GetPage2().IsVisible = false;
                KeyboardHelper.EnableShift = true;
                Page1IsVisible = true;
            }
        }

        #endregion

        #region -- 页内实体、逻辑分离 --
        
        /// <summary>
        /// This only forwards the coordinate, and it does nothing when no LP view model is set.
        /// </summary>
        public void UpdateCoordinateForLPLocation(Coordinate coordinate)
        {
            viewModelForLPLocation?.UpdateCoordinateForLPLocation(coordinate);
        }

        /// <summary>
        /// A null, empty or "0" id means no connector, matching IsConnectorValid. An id with no
        /// stored point is ignored as well. For "fdLocation" the straight distance from the
        /// connector to the device's local position is written to LabelDJText before recalculating,
        /// because the fd branch of CalculateDestCoorForFDSX reads its distance from that label.
        /// </summary>
        protected void UpdateConnectorForFDSX(string connectorId)
        {
            if (string.IsNullOrEmpty(connectorId) || "0".Equals(connectorId))
                return;
            var pointInfo = PointBLL.GetInstance().FindPointInfo(connectorId);
            if (null == pointInfo)
                return;
            switch (mapViewModel.mapPageModel.Locationstyle)
            {
                case "fdLocation":
                    viewModelForFDSXLocation?.UpdateCoordinateForFDSX(new Coordinate(pointInfo.Latitude, pointInfo.Longitude));
                    double distance = CoordinateUtils.CalCoodinateDistance(
                        new Coordinate(pointInfo.Latitude, pointInfo.Longitude), mapViewModel.bMapPage.localPosition);
                    mapViewModel.mapPageModel.LabelDJText = distance.ToString();
                    CalculateDestCoorForFDSX(connectorId);
                    break;
                case "sxLocation":
                    viewModelForFDSXLocation?.UpdateCoordinateForFDSX(new Coordinate(pointInfo.Latitude, pointInfo.Longitude));
                    CalculateDestCoorForFDSX(connectorId);
                    break;
            }
        }

        /// <summary>
        /// 计算放射形、竖线形视图中终点坐标
        /// </summary>
        /// <param name="connectorId"></param>
        private void CalculateDestCoorForFDSX(string connectorId)
        {
            // ConnectCoor is updated even when the method later returns early. CenterCoor is set
            // only inside the two style branches.
            var pointInfo = PointBLL.GetInstance().FindPointInfo(connectorId);
            if (null == pointInfo)
                return;
            ConnectCoor = new Coordinate(pointInfo.Latitude, pointInfo.Longitude);
            switch (mapViewModel.mapPageModel.Locationstyle)
            {
                case "fdLocation":
                    CenterCoor = mapViewModel.bMapPage.localPosition;
                    // TryParse failures leave 0, so unparsable text stops the calculation below
                    // just as a zero value does. For example, LabelDJText "35.2" with EntryDFSText
                    // "4" calls GetCoordinatesByLocationStyle(ConnectCoor, local position, 4,
                    // 35.2, "fdLocation").
                    double.TryParse(mapViewModel.mapPageModel.LabelDJText, out var distance);
                    int.TryParse(mapViewModel.mapPageModel.EntryDFSText, out var num);
                    if (num == 0)
                    {
                        return;
                    }
                    if (distance == 0)
                    {
                        return;
                    }

                    var coordinatesByFWS =
                        CoordinateUtils.GetCoordinatesByLocationStyle(ConnectCoor, CenterCoor, num, distance, "fdLocation");
                    viewModelForFDSXLocation?.UpdateDestCoorList(coordinatesByFWS);
                    break;
                case "sxLocation":
                    CenterCoor = mapViewModel.bMapPage.localPosition;
                    // Unlike the fd branch, the sx branch reads its distance from the user's
                    // EntryDJText rather than the computed label.
                    int.TryParse(mapViewModel.mapPageModel.EntryDFSText, out var num1);
                    double.TryParse(mapViewModel.mapPageModel.EntryDJText, out var distance1);
                    if (num1 == 0)
                    {
                        return;
                    }
                    if (distance1 == 0)
                    {
                        return;
                    }
                    var coordinatesBySXX =
                        CoordinateUtils.GetCoordinatesByLocationStyle(ConnectCoor, CenterCoor, num1, distance1, "sxLocation");
                    viewModelForFDSXLocation?.UpdateDestCoorList(coordinatesBySXX);
                    break;
            }
        }

        /// <summary>
        /// This applies only in "lpLocation". The id is stored as RefPointType, and the view model
        /// computes the destination coordinate from it before the coordinate is passed to the LP
        /// view model.
        /// </summary>
        protected void UpdateConnectorForLP(string id)
        {
            if ("lpLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
            {
                mapViewModel.mapPageModel.RefPointType = id;
                var coorToTopPoi =
                    mapViewModel.CalculateDestCoordinate(id);
                viewModelForLPLocation?.UpdateCoordinateForLPLocation(coorToTopPoi);
            }
        }
        
        protected void EntryDJ_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Recalculation runs only while both view models are assigned. Between OnDisappearing
            // and the next assignment, typing in the entry changes nothing.
            if (viewModelForFDSXLocation == null)
                return;
            if (viewModelForLPLocation == null)
                return;
            var entry = sender as Entry;
            if (null == entry) return;
            // Removing '.', '-' and '+' leaves the entry as digits, so "12.5" becomes "125".
            // Writing Text back raises TextChanged again, and that nested call finds nothing left
            // to strip.
            if (entry.Text != null && entry.Text.Contains("."))
                entry.Text = entry.Text.Replace(".", string.Empty);
            if (entry.Text != null && entry.Text.Contains("-"))
                entry.Text = entry.Text.Replace("-", string.Empty);
            if (entry.Text != null && entry.Text.Contains("+"))
                entry.Text = entry.Text.Replace("+", string.Empty);
            // The recalculation uses the connector the subclass currently reports, so a "0" or
            // empty id reaches CalculateDestCoorForFDSX and ends in its null check when no point
            // is found.
            CalculateDestCoorForFDSX(GetCurrentConnectorId());
        }

        /// <summary>
        /// This is the same guard and character stripping as the distance entry, applied to the
        /// count entry before recalculating.
        /// </summary>
        protected void EntryDFS_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (viewModelForFDSXLocation == null)
                return;
            if (viewModelForLPLocation == null)
                return;
            var entry = sender as Entry;
            if (null == entry) return;
            if (entry.Text != null && entry.Text.Contains("."))
                entry.Text = entry.Text.Replace(".", string.Empty);
            if (entry.Text != null && entry.Text.Contains("-"))
                entry.Text = entry.Text.Replace("-", string.Empty);
            if (entry.Text != null && entry.Text.Contains("+"))
                entry.Text = entry.Text.Replace("+", string.Empty);
            CalculateDestCoorForFDSX(GetCurrentConnectorId());
        }
        
        /// <summary>
        /// 判断选择的连接点是否合法
        /// </summary>
        /// <returns></returns>
        protected bool IsConnectorValid()
        {
            // A "0" connector id counts as no selection, the same rule UpdateConnectorForFDSX
            // uses.
            if (string.IsNullOrEmpty(GetCurrentConnectorId()) || ("0".Equals(GetCurrentConnectorId())))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择连接点", false));
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// 判断输入的档距是否合法
        /// </summary>
        /// <returns></returns>
        protected bool IsDJValid()
        {
            if (string.IsNullOrEmpty(mapViewModel.mapPageModel.EntryDJText))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请输入档距", false));
                return false;
            }
            // 判断档距是否正确（双向均支持负数）
            if (!Regex.IsMatch(mapViewModel.mapPageModel.EntryDJText, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("档距最多两位小数", false));
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// 判断输入的等份数是否合法
        /// </summary>
        /// <returns></returns>
        protected bool IsDFSValid()
        {
            //输入的为空值
            if (String.IsNullOrEmpty(mapViewModel.mapPageModel.EntryDFSText))
            {
                AppNatureProxy.GetInstance().ToastShow("输入的等分数为空或不是整数", false);
                return false;
            }

            // A non-integer longer than three characters gets the range message instead. "abc"
            // gives "not an integer", while "1a2b" or an overflowing "12345678901" gives "range
            // 1-100".
            if (!int.TryParse(mapViewModel.mapPageModel.EntryDFSText, out var num))
            {
                if (mapViewModel.mapPageModel.EntryDFSText.Length > 3)
                {
                    AppNatureProxy.GetInstance().ToastShow("等分数范围在1-100", false);
                    return false;
                }

                AppNatureProxy.GetInstance().ToastShow("输入的等分数为空或不是整数", false);
                return false;
            }

            // Only 1 to 100 inclusive is accepted, so "0" and "101" fail and "100" passes.
            if (!(num > 0 && num <= 100))
            {
                AppNatureProxy.GetInstance().ToastShow("等分数范围在1-100", false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 以原点为参考点更新坐标 -- 针对跳转原点选址才适用 --
        /// </summary>
        protected void UpdateAnchorForTZLocation()
        {
            if ("tzLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
            {
                // The survey mode chooses whether the last reform point or the last new point of
                // the current survey becomes the anchor.
                ReformFlagEnum reformFlagEnum = mapViewModel.mapPageModel.IsReformSurveyMode ? ReformFlagEnum.Reform : ReformFlagEnum.New;
                var pointInfo = PointBLL.GetInstance().GetLastPoint(mapViewModel.bMapPage.ZoneInfoParamIn.SurveyId,
                    (int) reformFlagEnum);
                if (null == pointInfo)
                {
                    //pointInfo == null说明当前线段里没有点位，则以地图上的第一个标注为参考点
                    pointInfo = new PointInfo();
                    pointInfo.Latitude = mapViewModel.bMapPage.MapView.Pins[0].Coordinate.Latitude;
                    pointInfo.Longitude = mapViewModel.bMapPage.MapView.Pins[0].Coordinate.Longitude;
                }

                // The map position moves to the anchor coordinate, passing true as the second
                // argument of DragMapModelPositionChanged.
                mapViewModel.DragMapModelPositionChanged(new Coordinate(pointInfo.Latitude, pointInfo.Longitude), true);
            }
        }
        
        protected async Task<bool> IsNotifyDeletePoint()
        {
            // Any non-empty stored value skips the prompt and allows the delete. Only an empty
            // value shows the confirmation dialog.
            string needToNotify =
                SharedPreferencesProxy.GetInstance()
                    .GetFunc("dotNotNotifyDeletePoint");
            if (string.IsNullOrEmpty(needToNotify))
            {
                // Choosing "否" returns false so the caller does not delete. The checkbox state
                // reaches DeleteConfirmationDelegate.
                bool result = await NotifyAndConfirmPrompt.GetInstance().InitCustomPicker("是否删除当前点位？",
                    DeleteConfirmationDelegate, true, true, "是", "否");
                if (result == false)
                {
                    return false;
                }
            }

            return true;
        }

        private void DeleteConfirmationDelegate(bool noCheck)
        {
            // Storing "true" under the same key read in IsNotifyDeletePoint suppresses future
            // delete prompts.
            if (noCheck)
            {
                SharedPreferencesProxy.GetInstance().SetFunc("true",
                    "dotNotNotifyDeletePoint");
            }
        }

        
        
        /// <summary>
        /// 获取当前视图的RelativeLayout视图组
        /// </summary>
        /// <returns></returns>
        protected RelativeLayout GetRelativeLayout()
        {
            return mapViewModel.GetViewRoot();
        }
        
        /// <summary>
        /// 关注视图空白区域的点击手势
        /// </summary>
        private void AddTapGestureHandle()
        {
            // This assumes the layout defines an element named "relativeLayout". Tapping it calls
            // the subclass's BlankArea_OnTapped through BlankAreaTapped.
            RelativeLayout relativeLayout = this.FindByName<RelativeLayout>("relativeLayout");

            var gesture = new TapGestureRecognizer();
            gesture.Tapped += BlankAreaTapped;
            relativeLayout.GestureRecognizers.Add(gesture);
        }
        
        /// <summary>
        /// 解除视图空白区域的手势关注
        /// </summary>
        private void ClearTapGestureHandle()
        {
            mapViewModel.mapPageModel.CurrentOverview = null;
            RelativeLayout relativeLayout = this.FindByName<RelativeLayout>("relativeLayout");
            // Clear removes every recognizer on that layout, not only the one added in
            // AddTapGestureHandle.
            relativeLayout.GestureRecognizers.Clear();
        }
        
        protected void BlankAreaTapped(object sender, EventArgs e)
        {
            BlankArea_OnTapped();
        }


        /// <summary>
        /// Subclasses assign these view models. They receive connector and destination coordinates
        /// from this class, and OnDisappearing nulls them.
        /// </summary>
        protected volatile IViewModelForFDSXLocation viewModelForFDSXLocation;

        protected volatile IViewModelForLPLocation viewModelForLPLocation;
        
        /// <summary>
        /// The id returned here feeds validation and recalculation, with null, empty or "0" meaning
        /// no connector.
        /// </summary>
        protected abstract string GetCurrentConnectorId();

        public abstract void BlankArea_OnTapped();

        #endregion
    }
}
