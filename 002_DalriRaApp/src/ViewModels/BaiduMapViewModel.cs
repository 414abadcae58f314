/*
 * Drives the Baidu map page: it binds the map view's own events and the static MapEvents handlers,
 * then reacts to taps on pins, markers, lines, POIs and blank areas by opening the matching rise
 * views. Dragging a point works in two phases. A long-press drag only validates the point and
 * switches into drag-point mode. After that, map status changes are debounced by a 200 ms timer,
 * and the settled map center is saved as the point's new position, together with its connected
 * lines and texts. Status changes also add or remove pile-code texts when the zoom level crosses
 * 19. Popping the page clears temp files and returns to the project list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using DalriRa.App.Constant;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.Events;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Log;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.CrossModal;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 地图页视图模型 - 百度地图
    /// </summary>
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        private Polyline compassLine;
        private Pin compassPin;
        private bool _isExchangeStartId;
        public CorrectType correctedType;

        /// <summary>
        /// 工程对象
        /// </summary>
        public MapPageModel mapPageModel { get; set; }

        public bool NeedToUpdateMapViewCenter { get; set; }

        /// <summary>
        /// Business-logic singletons are fetched once per view model; the handlers below share
        /// them.
        /// </summary>
        private readonly IMapBLL _mapBll = MapBLL.GetInstance();
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly IMarkerBLL _markerBll = MarkerBLL.GetInstance();
        private readonly IPassageBLL _passageBll = PassageBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        private readonly ITransformerBLL _transformerBll = TransformerBLL.GetInstance();
        ///设备环境属性类
        private readonly DeviceEnvironmentProxy deviceProxy = DeviceEnvironmentProxy.GetInstance();

        /// <summary>
        /// True while no debounce timer is running. It is cleared when Mapview_StatusChanged starts
        /// a timer and set again when that timer applies the drag and stops, so at most one timer
        /// runs at a time.
        /// </summary>
        private bool isCreateTimer = true;
        //百度地图页面
        public BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        /// <summary>
        /// 测量范围集合
        /// 
        /// 范围内的任意数组中存在集合的，都可以
        /// </summary>
        public List<Xamarin.Forms.CaltadexMap.Coordinate[]> rangeLimits = new List<Xamarin.Forms.CaltadexMap.Coordinate[]>();
        private readonly IAidedNavigationBLL aidedNavigationBLL = AidedNavigationBLL.GetInstance();
        /// <summary>
        /// 是否点击了页面的确定 指标
        /// </summary>
        bool isClickedConfirm = false;
        #region 定位模式
        public bool isSegmentPositioningModel = false;
        public bool isLPPositioningModel = false;
        #endregion

        private bool IsTypeSelectedHandleFinished = true;  // 加载完毕
        private long lastClickTicks = 0;                   // 时间
        private List<string> wirewayList = new List<string>() { "rod", "lowCrossarm", "house", "crossarm" };
        private List<string> diaanList = new List<string>() { "electric", "cable", "corner", "substation" };
        private List<string> houseTypes = new List<string>() { "house", "crossarm" };

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaiduMapViewModel()
        {
            //初始化数据
            InitMapData();
            //初始化事件
            InitMapEvent();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitMapEvent()
        {
            //允许点击
            canClick = true;
            // Removing every handler first keeps a repeated call from stacking duplicate
            // subscriptions, which would make each event run its handler more than once.
            UnbindingMapEvent();
            //地图poi图标点击事件
            this.bMapPage.MapView.PoiClicked += new EventHandler<MapPoiClickedEventArgs>(MapView_PoiClicked);
            //地图空白处点击事件
            this.bMapPage.MapView.BlankClicked += new EventHandler<MapBlankClickedEventArgs>(MapView_BlankClicked);
            //地图长按事件
            this.bMapPage.MapView.LongClicked += new EventHandler<MapLongClickedEventArgs>(MapView_LongClicked);
            //地图状态改变事件
            this.bMapPage.MapView.StatusChanged += Mapview_StatusChanged;
            //添加杆塔时，地图点击
            MapEvents.ClickMapPinEventHandler -= this.PointClicked_CorrectedAndBranchModel;
            //修编杆塔时，地图点击
            MapEvents.ClickMapPinEventHandler += this.PointClicked;
            //拖拽
            MapEvents.DragedMapPinEventHandler += this.PointDragged;
            //地图标注图标点击
            MapEvents.SingleClickMapMarkerPinEventHandle += this.MarkerClicked;
            //地图线点击
            MapEvents.SingleClickMapPolylineEventHandle += this.SegmentClicked;
            //设置撤销文本控件
            MapEvents.SetRevokeCommandEventHandler += this.SetRevokeCommandView;
            //导航地图图标点击
            MapEvents.SingleClickMapNavigationPointIPinEventHandle += this.NavigationPointClicked;
        }
        /// <summary>
        /// 取消绑定地图页面事件
        /// </summary>
        public void UnbindingMapEvent()
        {
            // Removal with a new delegate instance still works, because C# delegate removal
            // matches on target and method rather than on the object reference.
            this.bMapPage.MapView.LongClicked -= new EventHandler<MapLongClickedEventArgs>(MapView_LongClicked);
            this.bMapPage.MapView.PoiClicked -= MapView_PoiClicked;
            this.bMapPage.MapView.BlankClicked -= MapView_BlankClicked;
            this.bMapPage.MapView.StatusChanged -= this.Mapview_StatusChanged;
            // Both pin-click handlers are removed, whichever click mode was active.
            MapEvents.ClickMapPinEventHandler -= this.PointClicked_CorrectedAndBranchModel;
            MapEvents.ClickMapPinEventHandler -= this.PointClicked;
            MapEvents.DragedMapPinEventHandler -= this.PointDragged;
            MapEvents.SingleClickMapPolylineEventHandle -= this.SegmentClicked;
            MapEvents.SingleClickMapMarkerPinEventHandle -= this.MarkerClicked;
            MapEvents.SetRevokeCommandEventHandler -= this.SetRevokeCommandView;
            MapEvents.SingleClickMapNavigationPointIPinEventHandle -= this.NavigationPointClicked;
        }
        /// <summary>
        /// 完成处理
        /// </summary>
        /// <param name="param"></param>
        protected override void FinishHandle(object param)
        {
            // The parameter is ignored; both overloads end in Pop().
            FinishHandle();
        }

        /// <summary>
        /// 页面POP
        /// </summary>
        /// <param name="animation">动画标识</param>
        public override void Pop(bool animation = true)
        {
            //删除路径下的临时文件
            string Path = deviceProxy.GetPathFromInput(deviceProxy.GetAppDataRootPath(), "temp");
            // The app-data temp folder is emptied before the page tears down its views and
            // navigates away.
            FilePathUtilsProxy.GetInstance().DeleteAllFiles(Path);
            StopCompassHandle(false);
            CrossModalViewFactory.Current.PopCustomModal();

            // The page's own teardown runs before navigating back to the project list page, which
            // is resolved from BeanFactory.
            this.bMapPage.OnPop();
            //pop下一级界面
            ProjectListPage projectListPage = BeanFactory.Instance().GetBean<ProjectListPage>(typeof(ProjectListPage));
            PopAsyncToPage(projectListPage);
        }

        /// <summary>
        /// 完成处理
        /// </summary>
        public void FinishHandle()
        {
            Pop();
        }

        #region 点击杆塔事件
        private void PointClicked(object sender, MapPinEventArgs args)
        {
            try
            {
                // Pin clicks are ignored in corrected, branch, set-codes and set-loops modes.
                if (mapPageModel.IsCorrectedModel || mapPageModel.IsBranchModel || mapPageModel.IsSetCodesMode || mapPageModel.IsSetLoopsMode)
                {
                    return;
                }
                Pin pin = args.MapPin;
                // Pins with no type carry no point data to show and are skipped.
                if (pin.Info.Type == null) return;
                // canClick acts as a re-entrancy guard. It is set back to true once the click has
                // been handled, including for a "feature" pin or when an exception is thrown.
                if (canClick == false) return;
                canClick = false;
                InitialPageClick();
                bMapPage.selectedPin = pin;
                CurrentPoint = (PointInfo)pin.Info;
                // ReformFlag is 1 in reform survey mode and 0 otherwise. It is set on the point
                // before the survey lookup, so the lookup receives it.
                CurrentPoint.ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
                //获取当前Point信息
                PointSurveyInfo surveyInfo = _pointBll.GetPointSurveyInfoByPoint(CurrentPoint);
                // The edit action is offered only when the zone allows surveying.
                surveyInfo.IsShowEdit = bMapPage.ZoneInfoParamIn.SurveyEnable;
                MapEvents.RaiseEditPinRiseViewEventHandle(surveyInfo);
                // Feature pins get the rise view but keep their normal image.
                if (pin.Info.Type == "feature") { canClick = true; return; }
                // The switch-equipment image is used only when the mode is on and SwitchType is
                // neither empty nor "0". For example, SwitchType "2" picks the image by "2"; with
                // SwitchType "0" the image comes from TypeValue.
                bool isSwitchEquip = mapPageModel.IsOpenSwitchEquip && !string.IsNullOrEmpty(surveyInfo.SwitchType) && surveyInfo.SwitchType != "0";
                pin.Image = ResourceUtils.GetSelectedPinImageSource(pin.Info.Type, isSwitchEquip ? surveyInfo.SwitchType : surveyInfo.TypeValue, isSwitchEquip);
                canClick = true;
            }
            catch (Exception ex)
            {
                canClick = true;
                Logger.Logger_Error(ex);
            }
        }
        #endregion

        #region 地图标注点击事件
        private void MarkerClicked(object sender, MapPinEventArgs args)
        {
            Pin mapPin = args.MapPin;
            InitialPageClick();

            // The rise view gets only the pin's name and memo; the pin itself is kept as the
            // selection and switched to the selected-marker image.
            MarkerInfo markerInfo = new MarkerInfo()
            {
                MarkerName = mapPin.Info.Name,
                MarkerRemark = mapPin.Info.Memo
            };
            bMapPage.selectedPin = mapPin;
            mapPin.Image = ResourceUtils.GetXImageFromResource("selectedmarker");
            MapEvents.RaiseViewMarkerRiseViewEventHandle(markerInfo);

        }
        #endregion

        #region 地图线点击事件
        private void SegmentClicked(object sender, MapPolylineEventArgs args)
        {
            // Line taps do nothing unless the zone allows surveying.
            if (bMapPage.ZoneInfoParamIn.SurveyEnable == false) return;
            Polyline segment = args.MapPolyline;
            if (segment.Info == null) return;
            // 标记导线
            if (segment.Info.EndId == "dragId") return;
            List<string> ids = new List<string> { segment.Info.EndId, segment.Info.StartId };
            List<PointInfo> pointList = _pointBll.GetPointInfoListByIds(ids);
            // Any result other than exactly two points (an id not found, for instance) aborts
            // silently.
            if (pointList == null || pointList.Count != 2) return;
            // Only a line between two rods opens the segment view; any other pairing gets a toast.
            if (pointList[0].Type == "rod" && pointList[1].Type == "rod")
            {
                InitialPageClick();
                MapEvents.RaiseViewSegmentRiseViewEventHandle(segment);
            }
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择杆塔之间的导线", false));
            }
        }
        #endregion

        #region 拖记录点事件
        private void PointDragged(object sender, MapPinEventArgs args)
        {
            // In map-drag positioning mode, moving a point by long press is refused: the pin snaps
            // back to its stored latitude/longitude and a toast explains why.
            if (mapPageModel.IsShowMapDragModel)
            {
                var pin = args.MapPin;
                pin.Coordinate = new Coordinate(pin.Info.Latitude, pin.Info.Longitude);
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("使用拖拽定位时，无法长按移动点位！", false));
            }
            else
            {
                // The pin is snapped back to its stored coordinate first. Its new position is
                // taken later from the map center, not from where the finger released it.
                args.MapPin.Coordinate = new Coordinate(args.MapPin.Info.Latitude, args.MapPin.Info.Longitude);
                InitialPageClick();
                // The stored position is checked against the survey switch, the mode flags and the
                // allowed range before drag mode is entered.
                if (!IsEnableDragEndingHandel(args.MapPin.Coordinate))
                {
                    return;
                }
                // This flag makes Mapview_StatusChanged feed the map center into
                // DragPositionChanged.
                mapPageModel.IsDragPointMode = true;
                ReadyDrag((PointInfo)args.MapPin.Info);
                InitCommonView();
                InitCommonEvent();
                var pin = args.MapPin;
                // Centering on the point makes the map center start at its current position. The
                // pin is then parked at (0,0) while the dragPoint overlay image marks the spot.
                bMapPage.MapView.Center = new Coordinate(pin.Info.Latitude, pin.Info.Longitude);
                bMapPage.selectedPin = pin;
                pin.Coordinate = new Coordinate(0, 0);
                MapEvents.RaiseDragPointEventHandler();
                // Range texts and text images of every pin with info are removed while dragging.
                MapEvents.RaiseRemoveRangeTextEventHandler(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => x.Info?.Id).ToList());
                MapEvents.RaiseRemoveRangeTextImageEventHandler(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => x.Info?.Id).ToList());
            }
        }

        /// <summary>
        /// 准备拖动
        /// </summary>
        private void ReadyDrag(PointInfo pointInfo)
        {
            bool outIsSwitchEquip = false;
            // The type value and the switch flag, returned through the ref argument, pick the same
            // image the pin shows.
            string typeValue = _pointBll.GetRodeAndFetaureTypeValue(pointInfo.Id, pointInfo.Type, ref outIsSwitchEquip, mapPageModel.IsOpenSwitchEquip);
            bool isFetaure = pointInfo.Type == "feature";
            string name = PointTypeConsts.GetPointImageName(pointInfo.Type, typeValue, outIsSwitchEquip, !isFetaure);
            // The image is loaded as an embedded resource under the BrataLix.Images namespace, so
            // the name must match an embedded PNG.
            string uri = "BrataLix.Images." + $"{name}.png";
            Image dragPoint = bMapPage.FindByName<Image>("dragPoint");
            dragPoint.Source = ImageSource.FromResource(uri);
            // The pulse runs on the UI thread: it scales to 1.5 and back to 1, taking 300 ms each
            // way.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await dragPoint.ScaleTo(1.5d, 300);
                await dragPoint.ScaleTo(1d, 300);
            });
        }
        /// <summary>
        /// 拖拽修改点位
        /// </summary>
        private void DragPositionChanged(Coordinate currentCoordinate)
        {
            try
            {
                // The range check runs again at the new center. A failed check leaves the point's
                // stored coordinate unchanged.
                if (!IsEnableDragEndingHandel(currentCoordinate))
                {
                    return;
                }
                // The new coordinate is written onto the selected pin's PointInfo. If that info
                // counts as empty, the method returns before anything is saved.
                var pointInfo = (PointInfo)bMapPage.selectedPin.Info;
                pointInfo.Latitude = currentCoordinate.Latitude;
                pointInfo.Longitude = currentCoordinate.Longitude;
                if (PointInfo.IsEmpty(pointInfo)) return;
                _pointBll.SavePointEntity(pointInfo);
                // The point entity and its cell model are both saved, then its text and the
                // transformer position are refreshed.
                _pointBll.SaveCellModelForPointCoordinate(pointInfo, true);
                MapEvents.RaiseUpdateMapTextEventHandler(pointInfo);
                _mapBll.UpdateTransformPosition(pointInfo, bMapPage.MapView.Pins);
                //修改导线和文本位置
                if (bMapPage.MapView.Polylines == null) return;
                // Connected lines are edited in place; span texts are refreshed only when the span
                // view is shown, and then the lines are redrawn.
                var relationUpdateLines = GetRelationUpdateLine(currentCoordinate, pointInfo.Id, bMapPage.MapView.Polylines);
                if (mapPageModel.IsShowSpanView)
                {
                    UpdateTextImageByPolylines(relationUpdateLines);
                }
                _mapBll.UpdatePolylines(relationUpdateLines);
                // LastPoint is swapped for the updated object when it refers to the same id.
                if (LastPoint?.Id == pointInfo.Id) LastPoint = pointInfo;
            }
            catch (Exception ex)
            {
                // The null-conditional keeps a missing Info from throwing while the log message is
                // built.
                string msg = $"method:Point_Drag, details:curPointId:{ bMapPage.selectedPin.Info?.Id }, ex:{ ex.Message }";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        private bool IsEnableDragEndingHandel(Coordinate currentCoordinate)
        {
            // Disabled survey, corrected mode or branch mode reject the drag with no alert.
            if (bMapPage.ZoneInfoParamIn.SurveyEnable == false || mapPageModel.IsCorrectedModel || mapPageModel.IsBranchModel)
            {
                return false;
            }
            // MovingRange must parse as a double. A non-empty Message from the range check means
            // the coordinate is out of bounds; it is shown to the user and the drag is rejected.
            var isMoreThanDistance = _mapBll.IsMoreThanLimitDistanceOrRange(currentCoordinate, bMapPage.baiduMapViewModel.rangeLimits, bMapPage.localPosition, double.Parse(bMapPage.ZoneInfoParamIn.MovingRange));
            if (!string.IsNullOrEmpty(isMoreThanDistance.Message))
            {
                AlertUtils.DisplayAlert(isMoreThanDistance);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 拖拽线按照拖拽点修改路径线
        /// </summary>
        /// <param name="currentCoordinate"></param>
        /// <param name="pointId"></param>
        /// <param name="polylines"></param>
        private List<Polyline> GetRelationUpdateLine(Coordinate currentCoordinate, string pointId, IList<Polyline> polylines)
        {
            // Points[0] is a line's start and Points[1] its end. For example, with line A (start
            // P, end Q) and line B (start R, end P), dragging P sets A.Points[0] and B.Points[1]
            // to the new coordinate and returns both lines. A line that starts and ends at P is
            // added twice.
            List<Polyline> relationUpdateLines = new List<Polyline>();
            foreach (var item in polylines)
            {
                PolylineInfo polylineInfo = item.Info;
                if (polylineInfo?.EndId == pointId)
                {
                    item.Points[1] = currentCoordinate;
                    relationUpdateLines.Add(item);
                }
                if (polylineInfo?.StartId == pointId)
                {
                    item.Points[0] = currentCoordinate;
                    relationUpdateLines.Add(item);
                }
            }
            return relationUpdateLines;
        }
        #endregion

        /// <summary>
        /// 地图空白处被单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MapView_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            InitialPageClick();
        }
        /// <summary>
        /// 地图状态改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mapview_StatusChanged(object sender, EventArgs e)
        {
            // The value is at or above 0 once the zoom level reaches 19; for example, zoom 18.5
            // gives -0.5.
            float zoomLevel = bMapPage.MapView.ZoomLevel - 19f;
            PileCodeIsVisible(zoomLevel);
            if (mapPageModel.IsDragPointMode)
            {
                // Debounce: each status change clears isLastStatusChange. The 200 ms timer applies
                // the drag only on a tick where the flag is already set, meaning no change came in
                // since the last tick, so the save lands 200–400 ms after the map stops moving.
                isLastStatusChange = false;
                if (isCreateTimer)
                {
                    Device.StartTimer(new TimeSpan(0, 0, 0, 0, 200), () =>
                    {
                        if (isLastStatusChange)
                        {
                            DragPositionChanged(bMapPage.MapView.Center);
                            isCreateTimer = true;
                            return false;
                        }
                        else
                        {
                            isLastStatusChange = true;
                            return true;
                        }
                    });
                    isCreateTimer = false;
                }
            }
            // In map-drag positioning mode, the center is passed on every status change without a
            // debounce.
            if (mapPageModel.IsShowMapDragModel)
            {
                DragMapModelPositionChanged(bMapPage.MapView.Center, false);
            }
        }

        /// <summary>
        /// Set by the timer tick and cleared by each status change; the debounce in
        /// Mapview_StatusChanged reads it.
        /// </summary>
        private bool isLastStatusChange;
        /// <summary>
        /// Zoom level seen on the previous status change. It starts at 0, so the first comparison
        /// treats the map as zoomed out.
        /// </summary>
        private float lastMapLevel;
        private Lazy<List<CellModelInfoForPoint>> cellModelForPointCode;
        /// <summary>
        /// Mapview_StatusChanged subtracts the same level as the literal 19f.
        /// </summary>
        private const int ZOOM_LEVEL_THRESH = 19;
        public volatile bool ShowsGnssPin = false;

        /// <summary>
        /// 添加编码和文本
        /// </summary>
        /// <param name="zoomLevel"></param>
        private void PileCodeIsVisible(float zoomLevel)
        {
            // Texts change only when the zoom crosses 19. For example, going from 18.5 (-0.5) to
            // 19.2 (0.2) adds them, while going from 19.2 to 20 does nothing. lastMapLevel is
            // updated before the early return, so a crossing that happens in drag-point mode is
            // not applied later.
            float lastZoomLevel = this.lastMapLevel - ZOOM_LEVEL_THRESH;
            lastMapLevel = bMapPage.MapView.ZoomLevel;
            if (((lastZoomLevel >= 0 && zoomLevel >= 0) || (zoomLevel < 0 && lastZoomLevel < 0)) || mapPageModel.IsDragPointMode)
                return;
            if (zoomLevel >= 0)
            {
                // Zooming in past the threshold adds pile-code text for every pin with info. Span
                // texts for the survey's points matching the current reform flag are added only
                // when the span view is on.
                AddPileCodeText(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => (PointInfo)x.Info).ToList());
                if (mapPageModel.IsShowSpanView)
                {
                    int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
                    List<PointInfo> points = _pointBll.GetPointInfoByReformFlag(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
                    AddLinesText(points);
                }
            }
            else
            {
                // Zooming out removes the pins' range texts and text images. For each line, the
                // first text image whose string Tag contains the start or end id is also removed.
                MapEvents.RaiseRemoveRangeTextEventHandler(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => x.Info?.Id).ToList());
                MapEvents.RaiseRemoveRangeTextImageEventHandler(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => x.Info?.Id).ToList());
                IList<Polyline> polylines = bMapPage.MapView.Polylines;
                foreach (var segment in polylines)
                {
                    string startId = segment?.Info?.StartId;
                    string endId = segment?.Info?.EndId;
                    if (!string.IsNullOrEmpty(startId))
                    {
                        var textImage = bMapPage.MapView.TextImages?.FirstOrDefault(p => ((string)p.Tag).Contains(segment?.Info?.StartId));
                        MapEvents.RaiseRemoveTextImageEventHandler(textImage);
                    }

                    if (!string.IsNullOrEmpty(endId))
                    {
                        var textImage = bMapPage.MapView.TextImages?.FirstOrDefault(p => ((string)p.Tag).Contains(segment?.Info?.EndId));
                        MapEvents.RaiseRemoveTextImageEventHandler(textImage);
                    }
                }
            }
        }


        /// <summary>
        /// 隐藏视图
        /// </summary>
        private void HideView()
        {
            // The map is resized to the content height minus 50. Only views already created
            // through their Lazy wrappers are slid back to (0,0) over 50 ms, so hiding never
            // builds a view.
            bMapPage.MapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            if (bMapPage.lazyLocationView.IsValueCreated)
            {
                bMapPage.lazyLocationView.Value.TranslateTo(0, 0, 50);
            }
            if (bMapPage.lazyEditPinRiseView.IsValueCreated)
                bMapPage.lazyEditPinRiseView.Value.TranslateTo(0, 0, 50);
            if (bMapPage.lazyAddPinView.IsValueCreated)
            {
                bMapPage.lazyAddPinView.Value.TranslateTo(0, 0, 50);
                // The add-pin view is detached from the parent as well as slid back.
                bMapPage.parentView.Children.Remove(bMapPage.lazyAddPinView.Value);
            }
            if (bMapPage.lazyAddTransView.IsValueCreated)
                bMapPage.lazyAddTransView.Value.TranslateTo(0, 0, 50);
            if (bMapPage.lazyViewMarkerRiseView.IsValueCreated)
                bMapPage.lazyViewMarkerRiseView.Value.TranslateTo(0, 0, 50);
            if (bMapPage.lazyViewNavigationPointRiseView.IsValueCreated)
                bMapPage.lazyViewNavigationPointRiseView.Value.TranslateTo(0, 0, 50);
            if (bMapPage.lazyViewDragRiseView.IsValueCreated)
            {
                // An open drag view is closed through the drag-cancel path rather than by sliding
                // it away.
                DragCancleHandle(null);
            }
            if (bMapPage.lazySegmentPositioningRiseView.IsValueCreated)
                bMapPage.lazySegmentPositioningRiseView.Value.TranslateTo(0, 0, 50);
        }

        /// <summary>
        /// 地图事件-地图POI被单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MapView_PoiClicked(object sender, MapPoiClickedEventArgs e)
        {
            InitialPageClick();
        }

        #region 获取数据
        protected IDictionary<Pin, IList<Pin>> nearTable = null;
        #endregion
        /// <summary>
        /// 导航牵引点集
        /// </summary>
        public List<Pin> selectedPinList = new List<Pin>();
    }
}
