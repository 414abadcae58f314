/*
 * Loads a survey's points, connecting lines and span labels onto the map, and lets the user cycle
 * how those labels are shown. It switches the map between drag mode (a measured line from the last
 * point to the map centre) and location mode. It keeps a GNSS pin in step with an external
 * handheld device through the shared `LocationProvider` singleton and the `ShowsGnssPin` flag. It
 * also validates the location form and sends each location style to its own handler. `canClick`
 * and `isClickedConfirm` are shared between the confirm path and the style handlers, which set
 * `CurrentPoint` before pushing the point detail page.
 */
using DalriRa.App.BLL;
using DalriRa.App.BnsCommand;
using DalriRa.App.CommonUtils;
using DalriRa.App.Config;
using DalriRa.App.Constant;
using DalriRa.App.CrossModal;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        private void InitDataAndView(int reformFlag, string pointListId = null)
        {
            // Marked unfinished so other code can tell the map is mid-reload. It turns true again
            // only after every item has been added on the main thread below.
            bMapPage.IsFinishedLoadData = false;
            mapPageModel.IsReformSurveyMode = reformFlag == 1;
            // A flag of 1 selects reform mode and its own undo/redo service. Any other value falls
            // back to the normal service.
            IBnsCommandService bnsCommandService = reformFlag == 1 ? reformRevokeService : normalRevokeService;
            UpRedoAndUnRedoMode(bnsCommandService);

            // Pins with a null tag or the "RangePoint" tag are kept. Every other tagged pin is
            // removed before the reload. If `Pins` is null, null is passed on.
            List<Pin> pinList = bMapPage.MapView.Pins?.Where(x => x.Tag != null && x.Tag.ToString() != "RangePoint").ToList();

            bMapPage.MapView.Polylines.Clear();
            bMapPage.MapView.Texts.Clear();
            bMapPage.MapView.TextImages.Clear();
            MapEvents.RaiseRemoveRangePinEventHandler(pinList);
            //先都清除了小图标再掉头航
            Device.BeginInvokeOnMainThread(() =>
            {
                // Queued on the main thread, so the reload runs only after the clearing above has
                // already been sent.
                var pointInfoList = _pointBll.GetPointInfoByReformFlag(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
                var loopDetailList = _loopBll.GetLineDetailsBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
                AddPoints(pointInfoList);
                AddLines(loopDetailList, pointInfoList);
                // Pile-code labels and span labels are both built from the same point list that
                // was used for the pins.
                AddPileCodeText(pointInfoList);
                //加载线段文字
                AddLinesText(pointInfoList);
                bMapPage.IsFinishedLoadData = true;
                // Closes the custom modal once all data is on the map.
                CrossModalViewFactory.Current.PopCustomModal();
                // When a point id is passed, the map is centred on that point after loading.
                if (!string.IsNullOrEmpty(pointListId))
                {
                    // If the id is not in the reloaded list, the map centre is left unchanged.
                    PointInfo pointInfo = pointInfoList.FirstOrDefault(x => x.Id == pointListId);
                    if (pointInfo != null) bMapPage.MapView.Center = new Coordinate(pointInfo.Latitude, pointInfo.Longitude);
                }
            });

        }

        public void CloseNavigationPointHandle(object param)
        {
            // `param` is ignored. The panel is hidden and the selected pin is put back to its
            // earlier look.
            HideView();
            RevertSelectedPin();
        }

        public async void DeleteNavigationPointHandle(object param)
        {
            // With no current point, the method returns before any prompt is shown.
            if (CurrentPoint == null)
                return;
            bool isDel = await Application.Current.MainPage.DisplayAlert("警告", "删除定位后图标消失且无法导航，是否删除？", "删除", "取消");
            if (!isDel) return;
            List<string> pointIds = new List<string>() { CurrentPoint.Id };
            // Aided navigation rows keyed by the point id are deleted first, and then the point
            // itself is removed from the map and model.
            aidedNavigationBLL.DeleteDatasByMainId(pointIds);
            DeleteCurrentPoint(pointIds, false);


            // Slides the navigation panel back to its origin over 50 ms.
            await bMapPage.lazyViewNavigationPointRiseView.Value.TranslateTo(0, 0, 50);
        }

        /// <summary>
        /// 跨展开事件
        /// </summary>
        /// <param name="param"></param>
        public void SpanViewHandle(object param)
        {
            // Each tap moves one step through this cycle. First, hidden and Transparent becomes
            // hidden and Black, with no labels added yet. Next, hidden and Black becomes shown,
            // and the span labels are added. Then shown and Black becomes shown and White.
            // Finally, shown and White becomes hidden and Transparent, and the span labels are
            // removed. Shown with Transparent matches no branch and does nothing.
            if (!mapPageModel.IsShowSpanView)
            {
                if (bMapPage.TextColor == Color.Transparent)
                {
                    bMapPage.TextColor = Color.Black;
                    UpdateTextColor();
                }
                else
                {
                    // This is reached for any non-Transparent colour while hidden, so hidden and
                    // White also shows the labels, drawn in white.
                    mapPageModel.IsShowSpanView = true;

                    //加载线段文字
                    int reformFlag = 0;
                    if (mapPageModel.IsReformSurveyMode)
                    {
                        reformFlag = 1;
                    }
                    // Points are reloaded from storage for the current mode, not taken from the
                    // pins.
                    var pointInfoList = _pointBll.GetPointInfoByReformFlag(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
                    this.AddLinesText(pointInfoList);
                }
            }
            else if (mapPageModel.IsShowSpanView && bMapPage.TextColor == Color.Black)
            {
                bMapPage.TextColor = Color.White;
                UpdateTextColor();
            }
            else if (mapPageModel.IsShowSpanView && bMapPage.TextColor == Color.White)
            {
                mapPageModel.IsShowSpanView = false;
                // Transparent text stays on the map but becomes invisible. Only the '_'-tagged
                // span labels are actually removed.
                bMapPage.TextColor = Color.Transparent;
                UpdateTextColor();

                //这里是因为在跨级片展开状态下，分割线会出错，所以这里分割线要拿掉
                MapEvents.RaiseRemoveRangeTextImageEventHandler(bMapPage.MapView.TextImages.Where(x => x.Tag.ToString().Contains('_')).ToList());
            }
        }

        /// <summary>
        /// Applies the page's single `TextColor` to every map text and text image, including ones
        /// not created by `AddLinesText`.
        /// </summary>
        private void UpdateTextColor()
        {
            foreach (var text in bMapPage.MapView.Texts)
            {
                text.TextColor = bMapPage.TextColor;
            }
            foreach (var textImage in bMapPage.MapView.TextImages)
            {
                textImage.TextColor = bMapPage.TextColor;
            }
        }

        public void AddLinesText(List<PointInfo> pointInfoList)
        {
            // For example, zoom 18 gives -1 and returns with nothing added, while zoom 19 gives 0
            // and the labels are drawn.
            var zoomLevel = bMapPage.MapView.ZoomLevel - 19;

            //如果缩放级别小于19则不绘制线文字
            if (zoomLevel < 0)
            {
                return;
            }
            // A flat list of key/value form rows for the survey. Rows that share a `MainId`
            // describe one segment: START_ID, END_ID, LINE_LENGTH, LINE_MODEL, LINE_NAME.
            var cellModelInfoForSegmentList = _loopBll.GetCellModelInfoForSegmentList(bMapPage.ZoneInfoParamIn.SurveyId);
            List<TextImage> textImageList = new List<TextImage>();
            foreach (var endPoint in pointInfoList)
            {
                // These two point types never get a span label.
                if (endPoint.Type == "feature" || endPoint.Type == "transformer")
                {
                    continue;
                }
                // Finds the segments that end at this point. Each point is treated as the end of
                // its incoming spans.
                var segments = cellModelInfoForSegmentList.FindAll(item => item.Key == "END_ID" && item.FormValue == endPoint.Id);
                var annotationText = string.Empty;
                // Starts non-null. A point with no incoming segment is skipped later because its
                // text stays empty, not because the start point is missing.
                PointInfo startPointInfo = new PointInfo();
                string key = string.Empty;
                // Types with no case here, such as "rod", keep an empty key. Rods take their meta
                // group from the "rodMeta" branch below.
                switch (endPoint.Type)
                {
                    case "cable":
                        key = "cableMeta";
                        break;
                    case "electric":
                        key = "electricMeta";
                        break;
                    case "house":
                    case "crossarm":
                    case "lowCrossarm":
                        key = "houseMeta";
                        break;
                    case "corner":
                        key = "cornerMeta";
                        break;
                    case "substation":
                        key = "substationMeta";
                        break;
                }

                for (int i = 0; i < segments.Count; i++)
                {
                    // Only the first incoming segment sets the length text and the start point.
                    // Later segments add only their model lines, all onto the same single label.
                    if (i == 0)
                    {
                        // Concatenating a missing LINE_LENGTH value (null) still gives " m", so
                        // the text is never empty after this line.
                        annotationText = cellModelInfoForSegmentList?.FirstOrDefault(item => item.MainId == segments[i].MainId && item.Key == "LINE_LENGTH")?.FormValue + " m";
                        var startPointId = cellModelInfoForSegmentList?.FirstOrDefault(item => item.MainId == segments[i].MainId && item.Key == "START_ID")?.FormValue;
                        // The start point is looked up first in the passed list and then in
                        // storage. If both fail, it stays null and no label is made.
                        startPointInfo = pointInfoList.FirstOrDefault(x => x.Id == startPointId);
                        if (startPointInfo == null && !string.IsNullOrEmpty(startPointId))
                        {
                            startPointInfo = _pointBll.FindPointInfo(startPointId);
                        }
                    }

                    // Without a LINE_MODEL row, the label shows only the length.
                    var segmentMetaType = cellModelInfoForSegmentList?.FirstOrDefault(item => item.MainId == segments[i].MainId && item.Key == "LINE_MODEL")?.FormValue;
                    if (segmentMetaType != null)
                    {
                        // Rod points use the span's LINE_NAME and "rodMeta". Other types use the group
                        // chosen above.
                        if (endPoint.Type == "rod")
                        {
                            annotationText = annotationText + "\n" + cellModelInfoForSegmentList?.FirstOrDefault(item => item.MainId == segments[i].MainId && item.Key == "LINE_NAME")?.FormValue;
                            // Uses a full-width colon between the line name and the rod meta
                            // value.
                            annotationText = annotationText + "：" + MetaDataUtils.GetSurveyMetaDataByKey(segmentMetaType, "rodMeta", "XLJH");
                        }
                        else
                        {
                            annotationText = annotationText + "\n" + MetaDataUtils.GetSurveyMetaDataByKey(segmentMetaType, key, "XLJH");
                        }
                    }





                }

                // Example: start at (30.0, 120.0) and end at (30.2, 120.4) puts the label at
                // (30.1, 120.2).
                if (!string.IsNullOrEmpty(annotationText) && startPointInfo != null)
                {
                    var add = new TextImage()
                    {
                        TextColor = bMapPage.TextColor,
                        TextSize = 30,
                        Coordinate = new Coordinate((endPoint.Latitude + startPointInfo.Latitude) / 2, (endPoint.Longitude + startPointInfo.Longitude) / 2),
                        Content = annotationText,
                        Tag = startPointInfo.Id + "_" + endPoint.Id
                    };

                    textImageList.Add(add);
                }
            }

            // Raised once with the whole batch, even when it is empty.
            MapEvents.RasieAddRangeTextImageEventHandler(textImageList);
        }

        private void InitDragMapModel()
        {
            // Clears any earlier drag pin, label and line first, so repeated entries into drag
            // mode don't stack.
            MapEvents.RaiseRemovePinEventHandler("draglocation");
            MapEvents.RaiseRemoveTextImageEventHandler("dragId");
            MapEvents.RaiseRemovePolylineEventHandler("dragId");
            mapPageModel.MapModelImagePath = "BrataLix.Images.locationmodel.png";
            MapEvents.IsShowMapDragModel = true;
            InitialPageClick();
            // The last point is taken from the current survey and mode (reform 1, otherwise 0).
            var lastPoint = _pointBll.GetLastPoint(bMapPage.ZoneInfoParamIn.SurveyId, mapPageModel.IsReformSurveyMode ? 1 : 0);
            if (lastPoint == null)
            {
                // With no stored point, a temporary point with a new GUID is placed on the first
                // map pin. This requires at least one pin to exist.
                lastPoint = new PointInfo()
                {
                    Id = Guid.NewGuid().ToString("N"),
                    Latitude = bMapPage.MapView.Pins[0].Coordinate.Latitude,
                    Longitude = bMapPage.MapView.Pins[0].Coordinate.Longitude
                };
            }
            // The "dragId" end id lets `InitLocationMapModel` and the next call remove this line
            // by tag.
            var polylineInfo = new PolylineInfo()
            {
                StartId = lastPoint.Id,
                EndId = "dragId",
                EndType = "dragType",
            };

            Coordinate startCoordinate = new Coordinate(lastPoint.Latitude, lastPoint.Longitude);
            var polyline = InitPolyline(polylineInfo, startCoordinate, bMapPage.MapView.Center);
            MapEvents.RaiseAddPolylineEventHandler(polyline);
            var textImage = new TextImage()
            {
                TextColor = bMapPage.TextColor,
                TextSize = 30,
                Coordinate = new Coordinate((lastPoint.Latitude + bMapPage.MapView.Center.Latitude) / 2, (lastPoint.Longitude + bMapPage.MapView.Center.Longitude) / 2),
                Content = CoordinateUtils.CalCoodinateDistance(startCoordinate, bMapPage.MapView.Center).ToString(),
                Tag = "dragId"
            };

            MapEvents.RaiseAddTextImageEventHandler(textImage);
        }

        /// <summary>
        /// 初始化定位状态
        /// </summary>
        public void InitLocationMapModel()
        {
            // Removes the same three drag items that `InitDragMapModel` adds, so switching back
            // leaves no drag overlay behind.
            mapPageModel.MapModelImagePath = "BrataLix.Images.dragmodel.png";
            MapEvents.IsShowMapDragModel = false;
            mapPageModel.LocationShowBtn = true;
            MapEvents.RaiseRemovePinEventHandler("draglocation");
            MapEvents.RaiseRemoveTextImageEventHandler("dragId");
            MapEvents.RaiseRemovePolylineEventHandler("dragId");
        }


        /// <summary>
        /// 补点操作
        /// </summary>
        private void FixedPointHandle(object param)
        {
            // Puts the page into add-by-long-press state before the parent choices are built.
            MapEvents.RaiseLongPressPointEventHandler();
            bMapPage.isAddByLongClicked = true;
            var parentSource = UpdateParentSource(2);
            // The default connection point is the key with the highest code among the parent
            // choices built from `UpdateParentSource(2)`.
            mapPageModel.AddRefPointType = _pointBll.GetIdOfMaxCode(parentSource.Select(x => x.Key)?.ToList());
            mapPageModel.LongClickParentSource = parentSource;
            // The display value is looked up by the chosen key. It is null if that key is missing
            // from the choices.
            mapPageModel.AddRefPointTypeVaule = mapPageModel.LongClickParentSource?.FirstOrDefault(X => X.Key == mapPageModel.AddRefPointType)?.Value;
        }


        /// <summary>
        /// `e` is unused, and the position is always read from the provider. `ShowsGnssPin` records
        /// whether the pin is on the map, so each add or remove event is raised only on a state
        /// change.
        /// </summary>
        public void TryUpdateGnssPin(LocationUpdatedEventArgs e)
        {
            if (LocationProvider.GetInstance().InConnection())
            {
                var gnssPosition = LocationProvider.GetInstance().Provide();
                // Connected but with no fix is treated the same as disconnected.
                if (gnssPosition != null)
                {
                    bMapPage.GnssLPosition = gnssPosition.Coordinate;
                    bMapPage.gnssPin.Coordinate = gnssPosition.Coordinate;
                    bMapPage.UpdateHms(gnssPosition);
                    if (ShowsGnssPin == false)
                    {
                        ShowsGnssPin = true;
                        MapEvents.RaiseAddPinEventHandler(bMapPage.gnssPin);
                    }
                }
                else
                {
                    // The default coordinate clears the stored GNSS position, which other code may
                    // still read, such as `YDLocation` when the device is in use.
                    bMapPage.GnssLPosition = default(Coordinate);
                    bMapPage.gnssPin.Coordinate = default(Coordinate);
                    bMapPage.UpdateHms(null);
                    if (ShowsGnssPin == true)
                    {
                        ShowsGnssPin = false;
                        MapEvents.RaiseRemovePinEventHandler(bMapPage.gnssPin);
                    }
                }
            }
            else
            {
                bMapPage.GnssLPosition = default(Coordinate);
                bMapPage.gnssPin.Coordinate = default(Coordinate);
                bMapPage.UpdateHms(null);
                if (ShowsGnssPin == true)
                {
                    ShowsGnssPin = false;
                    MapEvents.RaiseRemovePinEventHandler(bMapPage.gnssPin);
                }
            }
        }


        private void TryToConnectDevice()
        {
            // Registers three callbacks. The first hides the "lpLocation" style, the second
            // restores the full style list, and the third asks the user whether to reconnect.
            LocationProvider.GetInstance().SetupListener(() =>
            {
                mapPageModel.LocationStyleSource = AppVersionConfig.LOCATION_TYPE.Where(item => item.Key != "lpLocation").ToList();
            }, () =>
            {
                mapPageModel.LocationStyleSource = AppVersionConfig.LOCATION_TYPE;
            }, async () =>
            {
                bool result = await NotifyAndConfirmPrompt.GetInstance().InitCustomPicker("手持站已断开连接，是否重连");

                if (result)
                {
                    TryConnect();
                }
                else
                {
                    // Declining the reconnect resets the Bluetooth device selection.
                    LocationProvider.GetInstance().ResetBluetoothDevice();
                }
            });
            // Connects right away only when a device is already marked in use.
            if (LocationProvider.GetInstance().IsDeivceInUse())
            {
                TryConnect();
            }
        }

        private void TryConnect()
        {
            if (!LocationProvider.GetInstance().InConnection())
            {
                LocationProvider.GetInstance().AutoConnect(() =>
                {
                    // The first callback shows a 160×100 progress modal while the connection
                    // attempt runs.
                    CrossModalViewFactory.Current.PushCustomModal("正在连接设备...", 160, 100);
                }, (result) =>
                {
                    // The result callback always closes the modal before reporting.
                    CrossModalViewFactory.Current.PopCustomModal();
                    if (result)
                    {
                        bMapPage.DisplayAlert("提示", "连接手持站成功！", "确定");
                    }
                    else
                    {
                        LocationProvider.GetInstance().ResetBluetoothDevice();
                        bMapPage.DisplayAlert("提示", "未能连接到手持站，已切换回本机坐标", "确定");
                        // On failure the page is allowed to update its pin and circle again, and
                        // the message says the app has switched back to this device's coordinates.
                        bMapPage.CanNotUpdatePinAndCircleLocation = false;
                    }
                });

            }
            else
            {
                // When a connection already exists, only the update lock is released.
                bMapPage.CanNotUpdatePinAndCircleLocation = false;
            }
        }

        /// <summary>
        /// `RemoveGnssPin` and `AddGnssPin` do not change `ShowsGnssPin`, so they can hide the pin
        /// and later put it back without losing the shown state.
        /// </summary>
        private void RemoveGnssPin()
        {
            if (ShowsGnssPin)
            {
                MapEvents.RaiseRemovePinEventHandler(bMapPage.gnssPin);
            }
        }

        private void AddGnssPin()
        {
            if (ShowsGnssPin)
            {
                MapEvents.RaiseAddPinEventHandler(bMapPage.gnssPin);
            }
        }

        /// <summary>
        /// Each get returns a new command instance.
        /// </summary>
        public SafeCommand ConfirmCommand => new SafeCommand(ConfirmHandle);
        public SafeCommand LocationCancelCommand => new SafeCommand(LocationCancelHandle);

        private void ConfirmHandle(object param)
        {
            // Cleared on every confirm, even one that is then ignored.
            isSegmentPositioningModel = false;
            // This method never clears `isClickedConfirm` once it is true, so later confirms
            // return immediately until other code resets it.
            if (isClickedConfirm) return;
            // `IsLocationSubmit` returns false when submission went ahead, which closes the form.
            // It returns true when the form must stay open.
            if (IsLocationSubmit() == false)
            {
                isClickedConfirm = true;
                LocationCancelHandle();
            }
            else
            {
                isClickedConfirm = false;
            }
        }


        public void LocationCancelHandle(object param = null)
        {
            StopCompassHandle(true);
            // Gives the map back the content height minus 50 and slides the location panel to its
            // origin over 50 ms.
            bMapPage.MapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            bMapPage.lazyLocationView.Value.TranslateTo(0, 0, 50);
        }

        private bool IsLocationSubmit()
        {
            // `canClick` becomes false once a style handler has pushed the detail page. Further
            // submits are then blocked and reported as "stay".
            if (canClick == false) return true;
            try
            {
                if (string.IsNullOrEmpty(mapPageModel.Locationstyle))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择定位方式", false));
                    return true;
                }

                if (string.IsNullOrEmpty(mapPageModel.PointType))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择点位类型", false));
                    return true;
                }

                if (string.IsNullOrEmpty(mapPageModel.RefPointType))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择连接点", false));
                    return true;
                }

                // Checks the local position against `rangeLimits`. Any non-empty message blocks
                // the submit.
                DisplayAlertOptionModel displayAlertOptionModel = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
                if (!string.IsNullOrEmpty(displayAlertOptionModel.Message))
                {
                    AlertUtils.DisplayAlert(displayAlertOptionModel);
                    return true;
                }

                if (mapPageModel?.Locationstyle != null && (mapPageModel?.Locationstyle == "sxLocation" || mapPageModel?.Locationstyle == "fdLocation"))
                {
                    int count = 0;
                    // A non-integer longer than 3 characters, such as "abcd", gets the range
                    // message. A shorter one, such as an empty string, gets the "empty or not
                    // integer" message. A long integer such as "12345" parses and fails the 1 to
                    // 100 check below.
                    if (!int.TryParse(mapPageModel.EntryDFSText, out count))
                    {
                        if (mapPageModel.EntryDFSText.Length > 3)
                        {
                            AppNatureProxy.GetInstance().ToastShow("等分数范围在1-100", false);
                            return true;
                        }
                        else
                        {
                            AppNatureProxy.GetInstance().ToastShow("输入的等分数为空或不是整数", false);
                            return true;
                        }
                    }
                    
                    if (count <= 0 || count > 100)
                    {
                        AppNatureProxy.GetInstance().ToastShow("等分数范围在1-100", false);
                        return true;
                    }
                }

                // The connection point entry chosen from the picker. `FDLocation` and `SXLocation`
                // read its end coordinate. It is null when no entry has that key.
                var pullCKD = mapPageModel.CkdPinkerSource.FirstOrDefault(x => x.Key == mapPageModel.RefPointType);

                switch (mapPageModel.Locationstyle)
                {
                    case "ydLocation":
                        return YDLocation();

                    case "fdLocation":
                        return FDLocation(pullCKD);
                    case "sxLocation":
                        return SXLocation(pullCKD);

                    case "lpLocation":
                        return LPLocation();
                }
                // A style with no case here returns false, so the form closes without any point
                // being created.
                return false;
            }
            catch (Exception ex)
            {
                // Any exception in validation or in a handler is logged, unlocks submitting again,
                // and keeps the form open.
                canClick = true;
                string logMsg = "method:LocationSubmit, details：" + ex.Message;
                Logger.Logger_Error(new Exception(logMsg, ex));
                return true;
            }
        }

        private bool YDLocation()
        {
            // "0" is treated as no connection point, as the message says. For this style only
            // "corner" points require one.
            if (mapPageModel.PointType.Equals("corner") && mapPageModel.RefPointType == "0")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空", false));
                return true;
            }

            var isOpenRadio = LocationProvider.GetInstance().IsDeivceInUse();
            // With the handheld device in use, the GNSS pin must be showing. Otherwise the stored
            // GNSS position would be the default coordinate.
            if (isOpenRadio && (ShowsGnssPin == false))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("手持站定位异常，请确认手持站状态是否正常、手持站与移动设备是否正常", false));
                return true;
            }
            var locationPoint = new PointInfo()
            {
                Id = Guid.NewGuid().ToString("N"),
                Latitude = isOpenRadio ? bMapPage.GnssLPosition.Latitude : bMapPage.localPosition.Latitude,
                Longitude = isOpenRadio ? bMapPage.GnssLPosition.Longitude : bMapPage.localPosition.Longitude,
                SurveyId = bMapPage.ZoneInfoParamIn.SurveyId,
                Type = mapPageModel.PointType == null ? "rod" : mapPageModel.PointType,
                ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0,
            };
            if (CoordinateUtils.IsOutOfChina(locationPoint.Longitude, locationPoint.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "请勿超出境外！"));
                return true;
            }
            CurrentPoint = locationPoint;
            // Locks further submits until something sets `canClick` back to true.
            canClick = false;


            PushPageForPinType(PointDetailTypeEnum.SinglePointMode, mapPageModel.RefPointType, null);

            return false;
        }

        private bool FDLocation(PullDownListEntity pullCKD)
        {
            // The phone's position is the far end of the split. The connection point's coordinate
            // is the other end.
            Coordinate currentCoordinate = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
            var endCoordinate = pullCKD.EndLatLng;

            //连接点首先不能为空
            if (mapPageModel.RefPointType == "0")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空", false));
                return true;
            }

            //经纬度校验
            if (CoordinateUtils.IsOutOfChina(endCoordinate.Longitude, endCoordinate.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "请勿超出境外！"));
                return true;
            }

            //判断是否在限制范围内
            DisplayAlertOptionModel displayAlertOptionModel = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
            if (!string.IsNullOrEmpty(displayAlertOptionModel.Message))
            {
                AlertUtils.DisplayAlert(displayAlertOptionModel);
                return true;
            }



            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            //生成虚拟点
            PointInfo virtualPointInfo = new PointInfo(bMapPage.ZoneInfoParamIn.SurveyId, endCoordinate, mapPageModel.PointType, reformFlag);

            //生成分割坐标点
            var coordinates = CoordinateUtils.GetCoordinatesByLocationStyle(endCoordinate, currentCoordinate, int.Parse(mapPageModel.EntryDFSText), double.Parse(mapPageModel.EntryDJText),mapPageModel.Locationstyle);

            CurrentPoint = virtualPointInfo;

            canClick = false;


            PushPageForPinType(PointDetailTypeEnum.SXAndFDMode, mapPageModel.RefPointType, coordinates);
            return false;
        }

        private bool SXLocation(PullDownListEntity pullCKD)
        {
            var endCoordinate = pullCKD.EndLatLng;
            //连接点首先不能为空
            if (mapPageModel.RefPointType == "0")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空", false));
                return true;
            }

            //经纬度校验
            if (CoordinateUtils.IsOutOfChina(endCoordinate.Longitude, endCoordinate.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "请勿超出境外！"));
                return true;
            }

            //判断是否在限制范围内
            DisplayAlertOptionModel displayAlertOptionModel = _mapBll.IsMoreThanLimitDistanceOrRange(bMapPage.localPosition, rangeLimits);
            if (!string.IsNullOrEmpty(displayAlertOptionModel.Message))
            {
                AlertUtils.DisplayAlert(displayAlertOptionModel);
                return true;
            }
            //等分试下判断档距为空
            if (string.IsNullOrEmpty(mapPageModel.EntryDJText))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请输入档距", false));
                return true;
            }
            // Accepts an optional sign, digits, and at most two decimals. For example, "35.5" and
            // "-12" pass, while "35.555" and ".5" are rejected.
            if (!Regex.IsMatch(mapPageModel.EntryDJText, @"^[\-\+]?\d+(\.\d{1,2})?$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("档距最多两位小数", false));
                return true;
            }


            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            //生成虚拟点
            PointInfo virtualPointInfo = new PointInfo(bMapPage.ZoneInfoParamIn.SurveyId, endCoordinate, mapPageModel.PointType, reformFlag);
            //生成分割坐标点
            var coordinates = CoordinateUtils.GetCoordinatesByLocationStyle(endCoordinate, new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude), int.Parse(mapPageModel.EntryDFSText), double.Parse(mapPageModel.EntryDJText),mapPageModel.Locationstyle);

            CurrentPoint = virtualPointInfo;

            canClick = false;


            PushPageForPinType(PointDetailTypeEnum.SXAndFDMode, mapPageModel.RefPointType, coordinates);
            return false;
        }

    }
}
