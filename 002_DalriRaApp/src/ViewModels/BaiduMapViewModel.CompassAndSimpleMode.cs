/*
 * Implements the compass placement mode and the simple-mode location handlers of the map view
 * model. The orientation sensor drives OrientationSensorValueChanged. It stores the heading in
 * mapPageModel.Angle and Degree, and it draws a line from the reference point along that bearing
 * for the entered span. LPLocation, LPLocationForSimple and CalculateDestCoordinate later read the
 * same Angle and EntryDJText to project the new point. The location helpers either show an alert
 * and return true, or put a new PointInfo into CurrentPoint, clear canClick and return false. The
 * other handlers place point panels over the map, split a selected line into segments and keep the
 * bottom panel's icon set per survey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.CaltadexMap;
using System.Windows.Input;
using DalriRa.App.CommonUtils;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using DalriRa.App.Constant;
using DalriRa.App.Utils;
using DalriRa.App.BLL;
using DalriRa.App.Log;
using DalriRa.App.ContentViews;
using DalriRa.App.Models;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        /// <summary>
        /// Validates the compass input and then opens the single-point detail page. A return of
        /// true means an alert was shown and nothing was created; false means CurrentPoint was set
        /// and the page was pushed.
        /// </summary>
        private bool LPLocation()
        {
            //如果连接点是杆塔连接点，并且不允许为空，则输出警告
            if (mapPageModel.PointType.Equals("corner") && mapPageModel.RefPointType == "0")
            {
                // A corner point needs a reference pin; the RefPointType value "0" means no pin is
                // selected.
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空", false));
                return true;
            }

            // Parsing runs before the format check, so empty or non-numeric text gets the "enter
            // span" toast rather than the two-decimals toast.
            double djvalue;
            if (!double.TryParse(mapPageModel.EntryDJText, out djvalue))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请输入档距", false));
                return true;
            }

            // Allows an optional sign, digits, and at most two decimal places. "12.34" passes.
            // "12.345", "12." and "1e3" fail, even though "1e3" parses as a double.
            if (!Regex.IsMatch(mapPageModel.EntryDJText, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("档距最多两位小数", false));
                return true;
            }


            double angle;
            // Angle holds the rounded heading written by OrientationSensorValueChanged as text.
            if (!double.TryParse(mapPageModel.Angle, out angle))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("偏转角度数据异常", false));
                return true;
            }

            // The heading is counter-clockwise, so 360 - angle gives the clockwise bearing. For
            // example, angle 90 projects djvalue metres on bearing 270. The start here is the
            // device position, not the reference pin.
            Coordinate desCoordinate = CoordinateUtils.GetDesLatLng(bMapPage.localPosition, 360 - angle, djvalue);
            // The limit check runs on the device position; a non-empty Message means the check
            // failed, and the model is shown as the alert.
            DisplayAlertOptionModel outLimitRes = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);

            if (!string.IsNullOrEmpty(outLimitRes.Message))
            {
                AlertUtils.DisplayAlert(outLimitRes);
                return true;
            }
            // Only the projected destination is tested against the national boundary.
            if (CoordinateUtils.IsOutOfChina(desCoordinate.Longitude, desCoordinate.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "请勿超出境外！", "确定", null));
                return true;
            }

            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            PointInfo currentPt = new PointInfo(bMapPage.ZoneInfoParamIn.SurveyId, desCoordinate, mapPageModel.PointType, reformFlag);
            CurrentPoint = currentPt;
            // Clearing canClick keeps further map taps from starting a second point while the
            // detail page is open.
            canClick = false;
            PushPageForPinType(PointDetailTypeEnum.SinglePointMode, mapPageModel.RefPointType);
            return false;
        }

        /// <summary>
        /// The phone's heading from the sensor's quaternion: its turn about the vertical axis in
        /// degrees, 0-360, counted counter-clockwise as the quaternion counts it, so that 360 minus
        /// it (the bearing the handlers place at) is the heading clockwise from north.
        /// </summary>
        private static double HeadingOf(float x, float y, float z, float w)
        {
            // Standard yaw from a quaternion. Atan2 returns -180..180 degrees; adding 360 and
            // taking the remainder maps that to 0..360. For the identity quaternion (0,0,0,1),
            // atan2(0,1) = 0, so the result is 0. For z = w = 0.7071, atan2(1,0) = 90, so the
            // result is 90. For z = -0.7071, -90 + 360 = 270.
            return (Math.Atan2(2 * (w * z + x * y), 1 - 2 * (y * y + z * z)) * 180 / Math.PI + 360) % 360;
        }

        //偏转角度值改变，重新定位中心点和指向线的端点，同时刷新地图上的偏转角度文字
        public void OrientationSensorValueChanged(float x, float y, float z, float w)
        {
            // Any failure is logged rather than thrown, because this runs on every sensor update.
            try
            {
                // Sensor updates are ignored outside the compass location style.
                if (mapPageModel.Locationstyle == null) return;
                if (!mapPageModel.Locationstyle.Equals("lpLocation")) return;


                double entryDJValue;
                //可能为未参照坐标
                Coordinate refPointLocation;
                // With no reference pin ("0"), or when the referenced pin's Id is not among the
                // map pins, the line starts at the device position.
                if (mapPageModel.RefPointType == "0")
                {
                    refPointLocation = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
                }
                //杆塔坐标
                else
                {

                    Pin refPin = bMapPage.MapView.Pins.FirstOrDefault(pin => pin?.Info?.Id == mapPageModel?.RefPointType);
                    if (refPin != null)
                    {
                        refPointLocation = new Coordinate(refPin.Info.Latitude, refPin.Info.Longitude);
                    }
                    else {
                        refPointLocation = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
                    }
                }

                //保持中心点不动
                bMapPage.MapView.Center = refPointLocation;
                // The map centre, centre pin and centre circle are all pinned to the reference
                // point, so only the line end moves as the phone turns.
                bMapPage.centerPin.Coordinate = refPointLocation;
                bMapPage.centerCircle.Coordinate = refPointLocation;
                //修正角度 以米为单位的档距
                double degreeValue = HeadingOf(x, y, z, w);
                // Math.Round uses banker's rounding, so 0.5 gives "0" and 1.5 gives "2". A heading
                // of 359.6 gives "360".
                mapPageModel.Angle = Math.Round(degreeValue).ToString();

                mapPageModel.Degree = degreeValue;

                if (bMapPage.compassImg != null)
                {
                    // The compass image is turned by the raw, unrounded heading.
                    bMapPage.compassImg.Rotation = (float)degreeValue;
                }
                //档距值转换失败的话默认不显示指南针线
                if (!double.TryParse(mapPageModel.EntryDJText, out entryDJValue)) return;
                // Same projection as LPLocation, but from the reference point and with the
                // unrounded heading.
                Coordinate compassDesCoord = CoordinateUtils.GetDesLatLng(refPointLocation, 360 - degreeValue, entryDJValue);

                //刷新指向线
                if (compassLine == null || !bMapPage.MapView.Polylines.Contains(compassLine))
                {
                    // The line and its end pin are rebuilt when the line was never made or has
                    // been taken off the map. Otherwise the existing objects are moved in place,
                    // so no duplicates pile up on each sensor update.
                    compassLine = InitialCompassPolyline(refPointLocation, compassDesCoord);

                    bMapPage.MapView.Polylines.Add(compassLine);
                    compassPin = InitialCompassCentrePin(compassDesCoord);
                    MapEvents.RaiseAddPinEventHandler(compassPin);
                }
                else
                {
                    // Both points are rewritten, because the reference point can change between
                    // updates.
                    compassLine.Points[0] = refPointLocation;
                    compassLine.Points[1] = compassDesCoord;
                    compassPin.Coordinate = compassDesCoord;
                }
            }
            catch (Exception ex)
            {
                // The logged method label differs from this method's name; search by that text
                // when tracing these errors.
                string currentMsg = "method:Current_SensorValueChanged, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(currentMsg, ex));
            }
        }

        //单点动态测量地图一些初始化
        private Pin InitialCompassCentrePin(Coordinate pinCoord)
        {
            // The pin is not draggable or clickable and is centred on its coordinate, so it marks
            // the exact end of the compass line.
            Pin pin = new Pin
            {
                Animate = true,
                Draggable = false,
                Clickable = false,
                Enabled3D = false,
                Title = "compass",
                Coordinate = pinCoord,
                Anchor = AnchorEnum.Center
            };
            // Only Android gets an explicit image; on other platforms the pin keeps the map's
            // default look.
            if (Device.RuntimePlatform == Device.Android)
            {
                //安卓强制设置
                pin.Image = ResourceUtils.GetXImageFromResource("reddot");
            }
            return pin;
        }
        //初始化指向线
        private Polyline InitialCompassPolyline(Coordinate startCoord, Coordinate endCoord)
        {
            // The "compass" title tags the line as the compass pointer.
            var polyline = InitPolyline(null, startCoord, endCoord);
            polyline.Title = "compass";
            return polyline;
        }

        //动态计算两点之间的地面距离
        public string CalculateDistanceForCompass(Coordinate Localposition)
        {
            // Returns an empty string and leaves EntryDJText alone when there is no reference
            // point or the stored point cannot be found.
            if (mapPageModel.RefPointType == null || string.IsNullOrEmpty(mapPageModel.RefPointType) || mapPageModel.RefPointType == "0") return "";

            // The reference coordinates come from stored point data, not from the pins on the map.
            PointInfo pt = this._pointBll.FindPointInfo(mapPageModel.RefPointType);
            if (pt == null) return "";

            //计算当前坐标与参考点的直线距离
            double distance = CoordinateUtils.CalCoodinateDistance(new Coordinate(pt.Latitude, pt.Longitude), new Coordinate(Localposition.Latitude, Localposition.Longitude));

            //动态偏转的档距
            mapPageModel.EntryDJText = distance.ToString();
            // The distance is also written into EntryDJText, so the compass line and LPLocation
            // use the live distance to the reference point as the span.
            return distance.ToString();
        }

        public SafeCommand SegmentPositioningCancelCommand => new SafeCommand(SegmentPositioningCancelHandle);
        private void SegmentPositioningCancelHandle(object param = null)
        {
            // Sets the map to the content height minus 50 and animates the rise view's translation
            // back to 0,0 over 50 ms.
            bMapPage.MapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            bMapPage.lazySegmentPositioningRiseView.Value.TranslateTo(0, 0, 50);
        }

        public SafeCommand SegmentPositioningConfirmCommand => new SafeCommand(SegmentPositioningConfirmHandle);
        private void SegmentPositioningConfirmHandle(object param)
        {
            // The segment flag is set before validation, so it stays true even when a toast stops
            // the flow.
            isSegmentPositioningModel = true;

            if (string.IsNullOrEmpty(mapPageModel.EntryDFSText))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("等分数不能为空", false));
                return;
            }

            // int.Parse expects EntryDJText-style numeric text; only the lower bound of 2 is
            // checked here.
            int count = int.Parse(mapPageModel.EntryDFSText);
            if (count < 2)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("等分数范围在2-100", false));
                return;
            }


            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            // The point uses the first vertex of the selected polyline and type "rod"; its Id
            // drives the later steps for every segment point.
            PointInfo currentPt = new PointInfo(bMapPage.ZoneInfoParamIn.SurveyId, mapPageModel.Polyline.Points[0], "rod", reformFlag);

            // The span between the first two polyline vertices is split into count parts, with
            // EntryDJText as the span value, using the "fdLocation" rule.
            var styles = CoordinateUtils.GetCoordinatesByLocationStyle(mapPageModel.Polyline.Points[0],
                                                             mapPageModel.Polyline.Points[1],
                                                             count,
                                                             double.Parse(mapPageModel.EntryDJText),
                                                             "fdLocation");
            //一定要排除掉线的终点
            styles.RemoveAt(styles.Count - 1);
            //区段点用第一个点的ID去执行后续流程
            CurrentPoint = currentPt;

            //计算好的坐标集合传过去
            HideView();
            // The page receives the polyline's StartId and the computed coordinates, after the
            // panels are hidden.
            PushPageForPinType(PointDetailTypeEnum.SXAndFDMode, mapPageModel.Polyline.Info.StartId, styles);
        }

        public DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coordinate)
        {
            // Passes the device position and the zone's MovingRange as extra limits; Double.Parse
            // throws if MovingRange is not numeric.
            var res = _mapBll.IsMoreThanLimitDistanceOrRange(coordinate, bMapPage.baiduMapViewModel.rangeLimits,
                                                    bMapPage.localPosition, Double.Parse(bMapPage.ZoneInfoParamIn.MovingRange));
            return res;
        }

        /// <summary>
        /// Holds the name of the current icon set; nothing in this file sets or reads it.
        /// </summary>
        public string CurrentIconSet { get; set; }


        public SafeCommand MapModelCommandForSimple => new SafeCommand(MapModelHandleForSimple);

        //参照杆塔合理性检查
        private bool CheckForSX(IBItem item)
        {
            // Lists possible parent nodes for the current point under the chosen location type;
            // the item with the highest code among them is the one tested.
            List<PullDownListEntity> refsour = _pointBll.InitParentNodeSourceByLocationType(GetCurrentPoint(), 1, item.Value);
            var AllPids = refsour.Select(x => x.Key).ToList();
            var maxId = _pointBll.GetIdOfMaxCode(AllPids);

            PullDownListEntity parentEntity = refsour.FirstOrDefault(x => x.Key == maxId);
            // A missing entry, a null key or the "0" no-reference key all count as no usable
            // parent.
            if (parentEntity == null || parentEntity.Key == null || parentEntity.Key == "0")
            {
                return false;
            }
            return true;


        }

        /// <summary>
        /// Recomputes the enabled icons, but only in the line-based location style.
        /// </summary>
        public void UpdateBottomPanel()
        {
            //选择线下，
            if (mapPageModel.Locationstyle == "sxLocation")
            {
                bMapPage.BottomPanel.EnableIconForSX(CheckForSX);
            }
        }

        private void MapModelHandleForSimple(object param)
        {
            IBItem item = param as IBItem;
            if (item == null) return;


            // Drag-map mode is on only for the "tzLocation" item; every other item uses the
            // location mode.
            mapPageModel.IsShowMapDragModel = item.Value == "tzLocation";

            if (item.Value == "sxLocation")
            {
                // In the line-based style, icons without a valid parent are filtered through
                // CheckForSX.
                bMapPage.BottomPanel.EnableIconForSX(CheckForSX);

            }

            // Page click state is reset before the new map mode is set up.
            InitialPageClick();

            if (mapPageModel.IsShowMapDragModel)
            {
                InitDragMapModel();
            }
            else
            {
                InitLocationMapModel();
            }
        }

        public SafeCommand SyncModeChangedCommand => new SafeCommand(SyncModeChangedHandle);
        private void SyncModeChangedHandle(object param)
        {

        }

        /// <summary>
        /// 图标集合视图发生切换或显隐时发生的事件
        /// </summary>
        public SafeCommand IconSetChangedCommand => new SafeCommand(IconSetChangedHandle);
        private void IconSetChangedHandle(object param)
        {
            // A non-string or null param is treated as the close event.
            var iconSet = param as string;
            //如果曾经显示过图标集合视图，则记录下显示的图标集合方式
            if (iconSet != null)
            {
                // The key includes the SurveyId, so each survey remembers its own bottom panel
                // layout.
                SharedPreferencesProxy.GetInstance().SetFunc(iconSet, "BOTTOM_PANEL_ICONSET_" + bMapPage.ZoneInfoParamIn.SurveyId);
            }
            else
            {
                //如果不存在参数，是关闭事件，那么就移除掉下方区域的记录
                SharedPreferencesProxy.GetInstance().RemoveFunc("BOTTOM_PANEL_ICONSET_" + bMapPage.ZoneInfoParamIn.SurveyId);
            }

        }

        public SafeCommand TypeSelectedCommand => new SafeCommand(TypeSelectedHandle);

        private void AttachView(PointOverview overView, bool disableMapDrag = false)
        {
            // On iOS, unless map drag is disabled, the panel is docked to the bottom with a height
            // chosen by its type. On other platforms it is added once at the top-left, with no
            // size constraints.
            if (Device.RuntimePlatform == Device.iOS && !disableMapDrag)
            {
                //attach前先detach
                if (bMapPage.parentView.Children.Contains(overView))
                {
                    // Removing first lets the panel be re-added with a new height and position
                    // each time.
                    bMapPage.parentView.Children.Remove(overView);
                }

                // 400 is the fallback for panel types not listed below.
                int height = 400;

                if (overView is CornerPanelView)
                {
                    height = 350;
                }
                if (overView is CablePanelView)
                {
                    height = 400;
                }
                if (overView is ElectricPanelView)
                {
                    height = 450;
                }
                if (overView is FeaturePanelView)
                {
                    height = 200;
                }
                if (overView is HousePanelView)
                {
                    height = 400;
                }
                if (overView is LowCrossarmPanelView)
                {
                    height = 300;
                }
                if (overView is RodPanelView)
                {
                    height = 400;
                }
                if (overView is SubstationPanelView)
                {
                    height = 350;
                }
                if (overView is TransformerPanelView)
                {
                    height = 250;
                }

                // The y constraint is parent height minus panel height. A CornerPanelView in a
                // 900-high parent is placed at y = 550 with height 350.
                bMapPage.parentView.Children.Add(overView, Constraint.Constant(0), Constraint.RelativeToParent(parent => parent.Height - height), Constraint.RelativeToParent(parent => parent.Width), Constraint.Constant(height));
            }
            else
            {
                if (!bMapPage.parentView.Children.Contains(overView))
                {
                    bMapPage.parentView.Children.Add(overView, Constraint.Constant(0), Constraint.Constant(0), null, null);
                }
            }
        }

        //设置各类点位面板的中心坐标与连接点坐标
        private void SetupCoord(string pointType, PullDownListEntity pullCKD)
        {
            // Every listed panel gets the device position as its centre and the selected entity's
            // EndLatLng as its connection point. Other point types fall through without changes.
            Coordinate centerCoord = bMapPage.localPosition;
            switch (pointType)
            {
                case "cable":
                    bMapPage.lazyCablePanelView.Value.CenterCoor = centerCoord;
                    bMapPage.lazyCablePanelView.Value.ConnectCoor = pullCKD.EndLatLng;
                    break;
                case "electric":
                    bMapPage.lazyElectricPanelView.Value.CenterCoor = centerCoord;
                    bMapPage.lazyElectricPanelView.Value.ConnectCoor = pullCKD.EndLatLng;
                    break;
                case "lowCrossarm":
                    bMapPage.lazyLowCrossarmPanelView.Value.CenterCoor = centerCoord;
                    bMapPage.lazyLowCrossarmPanelView.Value.ConnectCoor = pullCKD.EndLatLng;
                    break;
                case "rod":
                    bMapPage.lazyRodPanelView.Value.CenterCoor = centerCoord;
                    bMapPage.lazyRodPanelView.Value.ConnectCoor = pullCKD.EndLatLng;
                    break;
                case "substation":
                    bMapPage.lazySubstationPanelView.Value.CenterCoor = centerCoord;
                    bMapPage.lazySubstationPanelView.Value.ConnectCoor = pullCKD.EndLatLng;
                    break;
                case "corner":
                    bMapPage.lazyCornerPanelView.Value.CenterCoor = centerCoord;
                    bMapPage.lazyCornerPanelView.Value.ConnectCoor = pullCKD.EndLatLng;
                    break;
            }
        }

        /// <summary>
        /// Being async void, callers cannot await the fade-in, and exceptions are not returned to
        /// them.
        /// </summary>
        public async void ViewPointInfo(PointSurveyInfo pointSurveyInfo)
        {
            // Clicks stay blocked while a panel opens; they are re-enabled here only when there is
            // no current point.
            bMapPage.baiduMapViewModel.canClick = false;
            if (PointInfo.IsEmpty(CurrentPoint))
            {
                bMapPage.baiduMapViewModel.canClick = true;
                return;
            }

            // PointTypeDics is searched by value to find its key. An unmatched type gives a null
            // key, and no panel opens.
            string pointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Value == pointSurveyInfo.PointType).Key;
            switch (pointType)
            {
                case "rod":
                    AttachView(bMapPage.lazyRodPanelView.Value);
                    bMapPage.lazyRodPanelView.Value.Prepare(PointDetailTypeEnum.SinglePointMode);
                    await bMapPage.lazyRodPanelView.Value.FadeIn(400);
                    break;
                case "house":
                // House and crossarm points share the house panel.
                case "crossarm":
                    AttachView(bMapPage.lazyHousePanelView.Value);
                    bMapPage.lazyHousePanelView.Value.Prepare(PointDetailTypeEnum.SinglePointMode);
                    await bMapPage.lazyHousePanelView.Value.FadeIn(400);
                    break;
                case "cable":
                    AttachView(bMapPage.lazyCablePanelView.Value);
                    bMapPage.lazyCablePanelView.Value.Prepare(PointDetailTypeEnum.SinglePointMode);
                    await bMapPage.lazyCablePanelView.Value.FadeIn(400);
                    break;
                case "electric":
                    AttachView(bMapPage.lazyElectricPanelView.Value);
                    bMapPage.lazyElectricPanelView.Value.Prepare(PointDetailTypeEnum.SinglePointMode);
                    await bMapPage.lazyElectricPanelView.Value.FadeIn(400);
                    break;
                case "lowCrossarm":
                    AttachView(bMapPage.lazyLowCrossarmPanelView.Value);
                    bMapPage.lazyLowCrossarmPanelView.Value.Prepare(PointDetailTypeEnum.SinglePointMode);
                    await bMapPage.lazyLowCrossarmPanelView.Value.FadeIn(400);
                    break;
                case "transformer":
                    AttachView(bMapPage.lazyTransformerPanelView.Value);
                    // The transformer panel is the only one that also gets the main and side tower
                    // ids and the distance from the current survey.
                    bMapPage.lazyTransformerPanelView.Value.Prepare(mapPageModel.PointSurvey.MainTowerId, mapPageModel.PointSurvey.SideTowerId, mapPageModel.PointSurvey.Distance, PointDetailTypeEnum.SinglePointMode);
                    await bMapPage.lazyTransformerPanelView.Value.FadeIn(400);
                    break;
                case "feature":
                    AttachView(bMapPage.lazyFeaturePanelView.Value);
                    bMapPage.lazyFeaturePanelView.Value.Prepare(PointDetailTypeEnum.SinglePointMode);
                    await bMapPage.lazyFeaturePanelView.Value.FadeIn(400);
                    break;
                case "substation":
                    AttachView(bMapPage.lazySubstationPanelView.Value);
                    bMapPage.lazySubstationPanelView.Value.Prepare(PointDetailTypeEnum.SinglePointMode);
                    await bMapPage.lazySubstationPanelView.Value.FadeIn(400);
                    break;
                case "corner":
                    AttachView(bMapPage.lazyCornerPanelView.Value);
                    bMapPage.lazyCornerPanelView.Value.Prepare(PointDetailTypeEnum.SinglePointMode);
                    await bMapPage.lazyCornerPanelView.Value.FadeIn(400);
                    break;
            }
        }

        //处理地图定位下的对应方法
        private bool YDLocationForSimple(string pointType, string locationMode)
        {
            #region 具体位置定位
            // True when a handheld station is in use; its GNSS fix then takes priority over the
            // phone's position.
            var status = LocationProvider.GetInstance().IsDeivceInUse();
            //如果手持站打开，并且搜索不到设备，则提醒用户

            if (status && !ShowsGnssPin)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("手持站定位异常，请确认手持站状态是否正常、手持站与移动设备是否正常", false));
                return true;
            }

            //以手持站为准
            double latitudeAsSelectedLocalPosition;
            double longitudeAsSelectedLocalPosition;

            // "ydLocation" uses the GNSS or device position; any other mode, such as drag mode,
            // uses the map centre under the crosshair.
            if (locationMode == "ydLocation")
            {
                latitudeAsSelectedLocalPosition = status ? this.bMapPage.GnssLPosition.Latitude : this.bMapPage.localPosition.Latitude;
                longitudeAsSelectedLocalPosition = status ? this.bMapPage.GnssLPosition.Longitude : this.bMapPage.localPosition.Longitude;
            }
            else
            {
                latitudeAsSelectedLocalPosition = this.bMapPage.MapView.Center.Latitude;
                longitudeAsSelectedLocalPosition = this.bMapPage.MapView.Center.Longitude;

            }
            PointInfo currentPt = new PointInfo
            {
                Id = Guid.NewGuid().ToString("N"),
                Latitude = latitudeAsSelectedLocalPosition,
                Longitude = longitudeAsSelectedLocalPosition,
                SurveyId = bMapPage.ZoneInfoParamIn.SurveyId,
                Type = pointType,
                ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0
            };
            // Only the boundary check applies here; no range limit is checked in this mode.
            if (CoordinateUtils.IsOutOfChina(currentPt.Longitude, currentPt.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "请勿超出境外！", "确定", null));
                return true;
            }

            CurrentPoint = currentPt;
            canClick = false;
            #endregion

            return false;
        }
        //处理方向定位下的对应方法
        private bool FDLocationForSimple(string pointType, PullDownListEntity pullCKD)
        {
            #region 方向定位
            // The direction target is already computed in the selected entity's EndLatLng.
            Coordinate desCoordinate = pullCKD.EndLatLng;
            // Unlike LPLocation, the boundary check comes before the range check, so an
            // out-of-country target is reported first.
            if (CoordinateUtils.IsOutOfChina(desCoordinate.Longitude, desCoordinate.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "请勿超出境外！", "确定", null));
                return true;
            }

            DisplayAlertOptionModel overSizeResult = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
            if (!string.IsNullOrEmpty(overSizeResult.Message))
            {
                AlertUtils.DisplayAlert(overSizeResult);
                return true;
            }

            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            PointInfo currentPt = new PointInfo(bMapPage.ZoneInfoParamIn.SurveyId, desCoordinate, pointType, reformFlag);
            CurrentPoint = currentPt;
            canClick = false;
            #endregion
            return false;
        }
        //处理线下定位下的对应方法
        private bool SXLocationForSimple(string pointType, PullDownListEntity pullCKD)
        {
            Coordinate desCoordinate = pullCKD.EndLatLng;
            // The line-based mode needs a reference; no range limit is checked here.
            if (mapPageModel.RefPointType == "0")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空", false));
                return true;
            }
            if (CoordinateUtils.IsOutOfChina(desCoordinate.Longitude, desCoordinate.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "请勿超出境外！", "确定", null));
                return true;
            }

            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            PointInfo currentPt = new PointInfo(bMapPage.ZoneInfoParamIn.SurveyId, desCoordinate, pointType, reformFlag);
            CurrentPoint = currentPt;
            canClick = false;
            return false;
        }
        //处理罗盘下的对应方法
        private bool LPLocationForSimple(string pointType,double djvalue)
        {
            Coordinate refPointLocation = default(Coordinate);
            if (mapPageModel.RefPointType == "0")
            {
                refPointLocation = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
            }
            else
            {
                // The reference is found the same way as in OrientationSensorValueChanged, so the
                // point lands on the drawn line end when the same Angle and span are used.
                Pin refPin = this.bMapPage.MapView.Pins.FirstOrDefault(X => X?.Info?.Id == this.mapPageModel?.RefPointType);
                // When the reference pin is not on the map, the device position is used, matching
                // the start of the compass line drawn by the sensor handler.
                refPointLocation = refPin != null
                    ? new Coordinate(refPin.Info.Latitude, refPin.Info.Longitude)
                    : new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
            }


            double angle;
            // A failed parse leaves angle at 0, so the bearing becomes 360.
            double.TryParse(mapPageModel.Angle, out angle);

            Coordinate desCoordinate = CoordinateUtils.GetDesLatLng(refPointLocation, 360 - angle, djvalue);

            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;

            PointInfo currentPt = new PointInfo(bMapPage.ZoneInfoParamIn.SurveyId, desCoordinate, pointType, reformFlag);
            CurrentPoint = currentPt;
            canClick = false;
            return false;
        }

        //计算偏转下的杆塔坐标
        public Coordinate CalculateDestCoordinate(string parentId)
        {
            double angle;
            if (!double.TryParse( mapPageModel.Angle,out angle))
            {
                return Coordinate.EMPTY;
            }

            Coordinate refPointCoord;
            //可能为未参照坐标
            if (parentId == "0")
            {
                refPointCoord = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
            }
            else
            {
               Pin refPin = bMapPage.MapView.Pins.FirstOrDefault(x => x?.Info?.Id == parentId);
               if (refPin == null) return Coordinate.EMPTY;

                refPointCoord = new Coordinate(refPin.Info.Latitude, refPin.Info.Longitude);
            }
            double djvalue;
            // A span that cannot be parsed becomes 0, and the projection then uses a distance of 0
            // from the reference.
            double.TryParse(mapPageModel.EntryDJText, out djvalue);

            Coordinate desCoordinate = CoordinateUtils.GetDesLatLng(refPointCoord, 360 - angle, djvalue);

            return desCoordinate;
        }
    }

}
