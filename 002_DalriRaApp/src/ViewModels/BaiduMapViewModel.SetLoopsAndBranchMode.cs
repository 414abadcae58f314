/*
 * Handles three interactive map modes on the Baidu map page. The first is a compass view that
 * keeps the map centred on the device position and draws a bearing line of a typed length. The
 * second is batch loop setting: the user picks a start and an end point, the path between them is
 * validated, and a batch page is opened. The third is branch mode: two unconnected points are
 * picked and joined. The two picking modes share selectedPinList, nearTable and
 * PathSearch.FindPath. Each start method calls InitCommonEvent and InitCommonView and hooks its
 * own BlankClicked handler, and leaving a mode goes through UnBindingViewAndEvent.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 百度地图 model
    /// </summary>
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        /// <summary>
        /// Acts only when Locationstyle is "lpLocation". It recentres the map, centre pin and
        /// centre circle on the device position, then passes the four sensor values to HeadingOf to
        /// get a heading in degrees. It redraws the heading, the compass rotation and the bearing
        /// line unless both the position and the heading are effectively unchanged.
        /// </summary>
        public void OrientationSensorValueChangedForSimple(float x, float y, float z, float w)
        {
            try
            {
                if (mapPageModel.Locationstyle == null)
                    return;

                if (!mapPageModel.Locationstyle.Equals("lpLocation"))
                    return;

                // isoffset must be computed before Center is reassigned below, because afterwards
                // the centre always equals currpos and the comparison would be false.
                Coordinate currpos = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
                //偏离了，方向线与角度跟着变了
                bool isoffset = System.Math.Abs(bMapPage.MapView.Center.Latitude - currpos.Latitude) > 0.00001 || System.Math.Abs(bMapPage.MapView.Center.Longitude - currpos.Longitude) > 0.00001;
                //地图中心点与当前点平移
                bMapPage.MapView.Center = currpos;
                //地图中心定位杆
                bMapPage.centerPin.Coordinate = currpos;
                //地图中心定位框
                bMapPage.centerCircle.Coordinate = currpos;

                //用一个公式计算得到弧度数,并转换为标准单位度
                double angle = HeadingOf(x, y, z, w);
                //移动范围过小不刷新页面
                if (!isoffset)
                {
                    // Small heading changes are ignored only when the position has not moved. For
                    // example, with Degree 90.0 and a new angle of 90.2, the method returns and
                    // Degree stays 90.0. Drift therefore accumulates until it differs from the
                    // last stored value by at least 0.3.
                    if (System.Math.Abs(angle - mapPageModel.Degree) < 0.3)
                        return;
                }

                //新角度赋给旧角度
                mapPageModel.Degree = angle;
                //这个角度用于显示
                mapPageModel.Angle = System.Math.Round(angle).ToString();

                //保持箭头指向与地图一致
                if (bMapPage.compassImg != null)
                {
                    // The compass image is rotated by the unrounded heading, while Angle holds the
                    // rounded text shown to the user.
                    bMapPage.compassImg.Rotation = (float)angle;
                }

                // When EntryDJText is not a number, the heading and compass are still updated, but
                // no bearing line is drawn or moved.
                if (!double.TryParse(mapPageModel.EntryDJText, out var dist))
                    return;

                // The bearing passed is 360 minus the heading, so a heading of 30 gives 330. The
                // distance is the parsed EntryDJText value.
                Coordinate destination = CoordinateUtils.GetDesLatLng(currpos, 360 - angle, dist);

                // The line and its end pin are rebuilt when the line has never been created or is
                // no longer in the map's polyline collection. Otherwise both are moved in place,
                // which avoids adding duplicate overlays on every sensor tick.
                if (compassLine == null || !bMapPage.MapView.Polylines.Contains(compassLine))
                {
                    compassLine = InitialCompassPolyline(currpos, destination);
                    bMapPage.MapView.Polylines.Add(compassLine);

                    compassPin = InitialCompassCentrePin(destination);
                    MapEvents.RaiseAddPinEventHandler(compassPin);
                }
                else
                {
                    // Only the first two points are rewritten, so the line is treated as a
                    // two-point segment from the current position to the destination.
                    compassLine.Points[0] = currpos;
                    compassLine.Points[1] = destination;

                    compassPin.Coordinate = destination;
                }

                // The overview panel is optional and is given the same destination as the line
                // end.
                mapPageModel.CurrentOverview?.UpdateCoordinateForLPLocation(destination);
            }
            catch (System.Exception ex)
            {
                // The logged method name is Current_SensorValueChanged rather than this method's
                // name, so that text is what appears in the logs.
                var message = "method:Current_SensorValueChanged, ex:" + ex.Message;
                Logger.Logger_Error(new System.Exception(message, ex));
            }
        }

        /// <summary>
        /// 关闭所有输入项菜单
        /// </summary>
        private void HideViewForSimpleMode()
        {
            // Reading each Lazy Value creates that panel if it does not exist yet. Each of the
            // nine panels currently in parentView is closed through its own blank-area handler.
            if (bMapPage.parentView.Children.Contains(bMapPage.lazyCablePanelView.Value))
            {
                bMapPage.lazyCablePanelView.Value.BlankArea_OnTapped();
            }

            if (bMapPage.parentView.Children.Contains(bMapPage.lazyCornerPanelView.Value))
            {
                bMapPage.lazyCornerPanelView.Value.BlankArea_OnTapped();
            }

            if (bMapPage.parentView.Children.Contains(bMapPage.lazyElectricPanelView.Value))
            {
                bMapPage.lazyElectricPanelView.Value.BlankArea_OnTapped();
            }

            if (bMapPage.parentView.Children.Contains(bMapPage.lazyFeaturePanelView.Value))
            {
                bMapPage.lazyFeaturePanelView.Value.BlankArea_OnTapped();
            }

            if (bMapPage.parentView.Children.Contains(bMapPage.lazyHousePanelView.Value))
            {
                bMapPage.lazyHousePanelView.Value.BlankArea_OnTapped();
            }

            if (bMapPage.parentView.Children.Contains(bMapPage.lazyLowCrossarmPanelView.Value))
            {
                bMapPage.lazyLowCrossarmPanelView.Value.BlankArea_OnTapped();
            }

            if (bMapPage.parentView.Children.Contains(bMapPage.lazyRodPanelView.Value))
            {
                bMapPage.lazyRodPanelView.Value.BlankArea_OnTapped();
            }

            if (bMapPage.parentView.Children.Contains(bMapPage.lazySubstationPanelView.Value))
            {
                bMapPage.lazySubstationPanelView.Value.BlankArea_OnTapped();
            }

            if (bMapPage.parentView.Children.Contains(bMapPage.lazyTransformerPanelView.Value))
            {
                bMapPage.lazyTransformerPanelView.Value.BlankArea_OnTapped();
            }
        }

        public RelativeLayout GetViewRoot()
        {
            // Looks up the layout named "slideMenuLayout" on the map page.
            return bMapPage.FindByName<RelativeLayout>("slideMenuLayout");
        }

        public void UpdateDragLine()
        {
            // Uses the last stored point of the survey, with flag 1 in reform survey mode and 0
            // otherwise. When there is none, it falls back to the coordinate of the first pin on
            // the map, then passes the chosen position to DragMapModelPositionChanged.
            var lastPoint = _pointBll.GetLastPoint(bMapPage.ZoneInfoParamIn.SurveyId, mapPageModel.IsReformSurveyMode ? 1 : 0);
            if (lastPoint == null)
            {
                lastPoint = new PointInfo
                {
                    Latitude = bMapPage.MapView.Pins[0].Coordinate.Latitude,
                    Longitude = bMapPage.MapView.Pins[0].Coordinate.Longitude
                };
            }
            DragMapModelPositionChanged(new Coordinate(lastPoint.Latitude, lastPoint.Longitude), true);
        }

        /// <summary>
        /// 设置批量设置回路
        /// </summary>
        /// <param name="type">方式 1.起终线路段 2.起终台区线路段</param>
        public void StartSetLoopsMode(int type)
        {
            // A fresh BatchSetLoopsModel is created on each start, so start and end data from an
            // earlier run is discarded. Type is 1 for the start/end line segment and 2 for the
            // start/end station-area line segment.
            mapPageModel.SetLoopsInfo = new BatchSetLoopsModel();
            mapPageModel.SetLoopsInfo.Type = type;

            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            // The point-code list is loaded lazily, on the first pick that needs a code, using the
            // reform flag captured when the mode started.
            cellModelForPointCode = new Lazy<List<CellModelInfoForPoint>>(() => _pointBll.GetAllPileCodeAndNameListBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag));

            mapPageModel.IsSetLoopsMode = true;
            InitSetLoopsModeEvent();
            InitSetLoopsModeView();
            MapEvents.RaiseSetLoopsRiseViewEventHandle();
        }

        /// <summary>
        /// 初始化转入需要设置回路模式
        /// </summary>
        private void InitSetLoopsModeEvent()
        {
            InitCommonEvent();
            // This subscription is removed in CancelSetLoopsHandle, which both cancel and confirm
            // go through.
            bMapPage.MapView.BlankClicked += SetLoopsMode_BlankClicked;
        }

        /// <summary>
        /// 初始化需要设置回路界面
        /// </summary>
        private void InitSetLoopsModeView()
        {
            InitCommonView();
            mapPageModel.IsShowStartLabel = false;
            mapPageModel.IsShowEndLabel = false;
        }

        /// <summary>
        /// Unhooks the blank-click handler, unbinds the common view and events, and slides the rise
        /// view back to offset 0 over 50 ms.
        /// </summary>
        public void CancelSetLoopsHandle(object param = null)
        {
            bMapPage.MapView.BlankClicked -= SetLoopsMode_BlankClicked;
            UnBindingViewAndEvent();
            bMapPage.lazySetLoopsRiseView.Value.TranslateTo(0, 0, 50);
        }

        /// <summary>
        /// SetLoopsVaildation fills LoopDetails and AllLoopDetails into SetLoopsInfo. The batch
        /// page is then given that same instance, and the mode is torn down only after the page is
        /// pushed.
        /// </summary>
        private void ComfirmSetLoopsHandle(object param)
        {
            if (!SetLoopsVaildation())
                return;

            var setPage = BeanFactory.Instance().GetBean<BatchSetLoopsPage>(typeof(BatchSetLoopsPage));
            setPage.pageModel = mapPageModel.SetLoopsInfo;

            Push(setPage, true);

            CancelSetLoopsHandle();
        }

        /// <summary>
        /// A blank tap discards the whole selection and hides both labels. Start and end ids in
        /// SetLoopsInfo are overwritten by the next picks.
        /// </summary>
        private void SetLoopsMode_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            RevertSelectedPointsImage(selectedPinList);
            selectedPinList.Clear();
            mapPageModel.IsShowStartLabel = false;
            mapPageModel.IsShowEndLabel = false;
        }

        /// <summary>
        /// The first valid pick becomes the start point. The second pick must be reachable from the
        /// start by exactly one path in nearTable. Every pin on that path not yet selected is
        /// highlighted and appended, so selectedPinList starts with the start pin and holds the
        /// rest of the path after it.
        /// </summary>
        private void SetLoopsPointSelected(Pin selectedPin)
        {
            if (selectedPin == null || selectedPin.Info == null)
                return;

            PinInfo pinInfo = selectedPin.Info;

            if (!VerificationSetLoopsSelectPoint(pinInfo.Type))
                return;

            // A point with no parent and no entry in nearTable is a free-standing point and cannot
            // be picked.
            if (IsOnlyPoint((PointInfo)pinInfo, selectedPin))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"游离点位，无法选择！", false));
                return;
            }

            // Once two or more pins are selected, further taps are ignored until a blank tap
            // clears the selection.
            if (selectedPinList.Exists(x => x == selectedPin) || selectedPinList.Count > 1)
                return;

            if (selectedPinList.Count == 0)
            {
                bool iskhd = false;
                var typeValue = _pointBll.GetRodeAndFetaureTypeValue(pinInfo.Id, pinInfo.Type, ref iskhd, mapPageModel.IsOpenSwitchEquip);
                selectedPin.Image = ResourceUtils.GetSelectedPinImageSource(pinInfo.Type, typeValue, iskhd);
                selectedPinList.Add(selectedPin);
                mapPageModel.SetLoopsInfo.StartPointId = pinInfo.Id;
                // StartPointCode is found by matching the pin id against MainId in the lazily
                // loaded list and reading FormValue.
                mapPageModel.SetLoopsInfo.StartPointCode = cellModelForPointCode.Value.GetFieldValueByProperty(pinInfo.Id, nameof(CellModelInfoForPoint.MainId), nameof(CellModelInfoForPoint.FormValue));
                mapPageModel.IsShowStartLabel = true;
            }
            else
            {
                // If zero paths or several paths are found, the end point is rejected, and the
                // start stays selected so another end can be tried.
                var pinList = PathSearch.FindPath(selectedPinList[0], selectedPin, nearTable);
                if (pinList.Count != 1)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"所选线路不唯一，无法选择！", false));
                }
                else
                {
                    // Skips pins already in the selection, which on this path is the start pin.
                    var elements = pinList[0].Where(x => !selectedPinList.Contains(x));
                    foreach (var item in elements)
                    {
                        bool iskhd = false;
                        var typeValue = _pointBll.GetRodeAndFetaureTypeValue(item.Info.Id, item.Info.Type, ref iskhd, mapPageModel.IsOpenSwitchEquip);
                        item.Image = ResourceUtils.GetSelectedPinImageSource(item.Info.Type, typeValue, iskhd);
                        selectedPinList.Add(item);
                    }
                    mapPageModel.SetLoopsInfo.EndPointId = pinInfo.Id;
                    mapPageModel.SetLoopsInfo.EndPointCode = cellModelForPointCode.Value.GetFieldValueByProperty(pinInfo.Id, nameof(CellModelInfoForPoint.MainId), nameof(CellModelInfoForPoint.FormValue));
                    mapPageModel.IsShowEndLabel = true;
                }
            }
        }

        private bool VerificationSetLoopsSelectPoint(string pointType)
        {
            // Feature and transformer points are rejected as loop endpoints, and the user is shown
            // an error toast.
            if (pointType == "feature" || pointType == "transformer")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"点位类型错误，请重新选择！！", false));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks, in order: that a start and an end exist; that the selected types are consistent;
        /// for Type 1, that every pin is a wireway type; that child pin types are allowed; and that
        /// every segment's loop count and per-Sort voltage match the start. Any failure shows a
        /// toast and returns false.
        /// </summary>
        private bool SetLoopsVaildation()
        {
            if (selectedPinList.Count < 1)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"请选择起点！", false));
                return false;
            }
            else if (selectedPinList.Count < 2)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"请选择终点！", false));
                return false;
            }
            else
            {
                var selectedPointIds = selectedPinList.Select(x => x.Info.Id).ToList();
                // Holds the Type of each selected pin whose Parent is also in the selection.
                var selectedPointPIds = selectedPinList.Where(x => selectedPointIds.Contains(x.Info.Parent)).Select(y => y.Info.Type).ToList();
                var firstPin = selectedPinList[0];
                var endPin = selectedPinList[selectedPinList.Count - 1];

                // House types count as one family. A house-type start allows any mix of house
                // types, while any other start requires every pin to have exactly the start's
                // type.
                if (houseTypes.Contains(firstPin.Info.Type))
                {
                    if (selectedPinList.Where(X => !houseTypes.Contains(X.Info.Type)).ToList().Count > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel($"所选线路段性质不一致，无法批量修改！", false));
                        return false;
                    }

                }
                else
                {
                    if (selectedPinList.Where(X => X.Info.Type != firstPin.Info.Type).ToList().Count > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel($"所选线路段性质不一致，无法批量修改！", false));
                        return false;
                    }
                }

                // For Type 1, every selected pin must be in wirewayList and child types are
                // checked against it. For other types, only child types are checked, against
                // diaanList.
                var type = wirewayList;
                if (mapPageModel.SetLoopsInfo.Type == 1)
                {
                    if (selectedPinList.Where(X => !wirewayList.Contains(X.Info.Type)).ToList().Count > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel($"所选点位不支持批量调整，请重新选择！", false));
                        return false;
                    }
                }
                else
                {
                    type = diaanList;
                }

                foreach (var item in selectedPointPIds)
                {
                    if (!type.Contains(item))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel($"所选线路段性质不一致，无法批量修改！", false));
                        return false;
                    }
                }

                // Collects the ids of selected pins whose parent is also selected. For a
                // house-type start, the first and last pins are also added when their stored
                // parent exists and is not a house type. For example, a house pin hanging off a
                // non-house point is included even though that parent was not selected.
                var allPointIds = selectedPinList.Where(x => selectedPointIds.Contains(x.Info.Parent)).Select(y => y.Info.Id).ToList();
                if (houseTypes.Contains(firstPin.Info.Type))
                {
                    var firstPIn = _pointBll.FindPointInfo(firstPin.Info.Parent);
                    var lastPIn = _pointBll.FindPointInfo(endPin.Info.Parent);
                    if (firstPIn != null)
                    {
                        if (!houseTypes.Contains(firstPIn.Type))
                        {
                            if (!allPointIds.Contains(firstPin.Info.Id))
                            {
                                allPointIds.Add(firstPin.Info.Id);
                            }
                        }
                    }
                    if (lastPIn != null)
                    {
                        if (!houseTypes.Contains(lastPIn.Type))
                        {
                            if (!allPointIds.Contains(endPin.Info.Id))
                            {
                                allPointIds.Add(endPin.Info.Id);
                            }
                        }
                    }
                }

                // Loads the segment cells for these points, then the loops on those cells.
                var cellList = _loopBll.GetSegmentCellByPointIds(allPointIds);
                var allLoops = _loopBll.GetLoopListByPointIds(cellList);

                var startId = mapPageModel.SetLoopsInfo.StartPointId;
                // The reference loops are those starting at the start point. If there are none,
                // the loops ending there are used instead.
                var batchSetStartLoops = allLoops.Where(x => x.StartId == startId).ToList();
                if (batchSetStartLoops.Count == 0)
                {
                    batchSetStartLoops = allLoops.Where(x => x.EndId == startId).ToList();
                }
                // CurrentPoint is static on MapBaseViewModel, so setting it here affects every
                // view model built on that base.
                MapBaseViewModel.CurrentPoint = (PointInfo)selectedPinList.FirstOrDefault(x => x.Info.Id == batchSetStartLoops[0].EndId).Info;

                var batchCount = batchSetStartLoops.Count;
                // Maps each reference loop's Sort to its voltage. Dictionary.Add throws on a
                // duplicate Sort, and the lookup below throws for a Sort that no reference loop
                // has.
                var dics = new Dictionary<string, string>();
                foreach (var item in batchSetStartLoops)
                {
                    dics.Add(item.Sort, item.LineVoltage);
                }
                // Each collected point must be the end of as many loops as the start has, with the
                // same voltage per Sort. For example, if the start has Sort "1" at one voltage and
                // Sort "2" at another, an end point whose Sort "2" loop carries the first voltage
                // fails.
                foreach (var endId in allPointIds)
                {
                    var loopList = allLoops.Where(x => x.EndId == endId).ToList();
                    if (batchCount != loopList.Count)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel($"所选线路段回路数不一致，无法批量修改！", false));
                        return false;
                    }
                    else
                    {
                        foreach (var item in loopList)
                        {
                            if (dics[item.Sort] != item.LineVoltage)
                            {
                                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"所选线路段电压等级不一致，无法批量修改！", false));
                                return false;
                            }
                        }
                    }
                }

                // Only after every check passes are the loop lists stored for the batch page.
                mapPageModel.SetLoopsInfo.LoopDetails = batchSetStartLoops;
                mapPageModel.SetLoopsInfo.AllLoopDetails = allLoops;
                return true;
            }
        }

        /// <summary>
        /// 所选择站台点过滤没有关联站台(分界点)
        /// </summary>
        private bool IsOnlyPoint(PointInfo pinInfo, Pin selectedPin)
        {
            // Returns true only when the point has no parent and the pin has no neighbours entry
            // in nearTable.
            if (!pinInfo.IsExistParent && !nearTable.Keys.Contains(selectedPin))
            {
                return true;
            }

            return false;
        }

        #region 转段命令

        /// <summary>
        /// 确认转段
        /// </summary>
        public SafeCommand BranchConfirmCommand => new SafeCommand(BranchConfirmHandle, true);

        /// <summary>
        /// 关闭转除台区线路标识
        /// </summary>      
        public SafeCommand BranchCloseCommand => new SafeCommand(BranchCloseHandle, true);

        #endregion

        #region 转段模式

        /// <summary>
        /// 转段模式
        /// </summary>
        public void StartupBranch()
        {
            // Branch mode has no extra setup beyond the map context.
            InitialBranchMapContext();
        }

        /// <summary>
        /// 初始化转除台区线路段标识
        /// </summary>
        protected void InitialBranchMapContext()
        {
            // Common events are bound first, then the branch blank-click handler, then the view.
            InitCommonEvent();
            bMapPage.MapView.BlankClicked += BranchModel_BlankClicked;
            InitBranchModeView();
        }

        /// <summary>
        /// 地图转除台区线路段界面样式
        /// </summary>
        private void InitBranchModeView()
        {
            // The save flag and _isExchangeStartId are reset here and again inside
            // InitBranchModelPin. Both must be false before a new pair of points is picked.
            mapPageModel.IsBranchModel = true;
            mapPageModel.IsCanSaveBranch = false;
            _isExchangeStartId = false;
            InitBranchModelPin();
            InitCommonView();
            mapPageModel.BranchSaveImageName = "BrataLix.Images.apply.png";//修改确认ImageName
        }

        /// <summary>
        /// Runs only after a second valid pick has enabled saving. ChangeSegmentDirection may swap
        /// the two pins or set _isExchangeStartId to block the join. Only when it is not blocked is
        /// the mode closed and the undo/redo service for the current survey mode reset and
        /// refreshed.
        /// </summary>
        private void BranchConfirmHandle(object sender)
        {
            // 不可保存时直接返回
            if (!mapPageModel.IsCanSaveBranch)
            {
                return;
            }
            try
            {
                Logger.Logger_Info("Method:BranchConfirmHandle,Details:Branch join stard");
                //交换ID
                ChangeSegmentDirection();
                if (!_isExchangeStartId)
                {
                    UnBindingViewAndEvent();
                    // Reform survey mode uses its own undo service, so the service reset matches
                    // the data just edited.
                    var bnsCommandService = mapPageModel.IsReformSurveyMode ? reformRevokeService : normalRevokeService;
                    bnsCommandService.Reset();
                    UpRedoAndUnRedoMode(bnsCommandService);
                    Logger.Logger_Info("Method:BranchConfirmHandle,Details:Branch join success");
                }
                else
                {
                    Logger.Logger_Info("Method:BranchConfirmHandle,Details:Branch join filde,because have substation");//因含有变电站无法转段
                }
            }
            catch (System.Exception ex)
            {
                var message = "method:BranchConfirmHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new System.Exception(message, ex));
            }
        }

        /// <summary>
        /// 退出转除台区线路段
        /// </summary>
        public void BranchCloseHandle(object param = null)
        {
            // Closes branch mode without saving by unbinding the shared view and events.
            UnBindingViewAndEvent();
        }

        /// <summary>
        /// 地图转除台区线路段空白区域点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BranchModel_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            InitBranchModelPin();
        }

        /// <summary>
        /// 初始化转除台区线路段地图可视区域点
        /// </summary>
        private void InitBranchModelPin()
        {
            // Resets branch picking: restores pin images, clears the selection, prompts for the
            // start point and disables saving.
            RevertSelectedPointsImage(selectedPinList);
            selectedPinList.Clear();
            mapPageModel.TipsText = "请选择连接起点";
            mapPageModel.IsShowTips = true;
            mapPageModel.IsCanSaveBranch = false;
            _isExchangeStartId = false;
            mapPageModel.BranchSaveImageName = "BrataLix.Images.apply.png";
        }

        /// <summary>
        /// 地图点选事件
        /// </summary>
        public void BranchPointSelected(Pin selectedPin)
        {
            // The first pick is highlighted and the prompt changes to the end point. A second pick
            // is accepted only if it has no existing path to the start, is not IsRingRd, and meets
            // the lowCrossarm pairing rule. It then enables saving and hides the tips.
            if (selectedPinList.Count > 1)
            {
                //选择已超过2个直接退出
                return;
            }
            // One shared toast is used for every rejection in this method.
            var displayToast = new DisplayToastOptionModel("该点无法选择", false);
            PinInfo pinInfo = selectedPin.Info;

            if (IsBranchPoint((PointInfo)pinInfo))
            {
                AlertUtils.DisplayAlert(displayToast);
                return;
            }

            if (selectedPinList.Exists(x => x == selectedPin) || selectedPinList.Count > 1)
            {
                return;
            }
            if (selectedPinList.Count == 0)
            {
                mapPageModel.TipsText = "请选择连接终点";
                bool ikhd = false;
                var typeValue = _pointBll.GetRodeAndFetaureTypeValue(pinInfo.Id, pinInfo.Type,ref ikhd, mapPageModel.IsOpenSwitchEquip);
                selectedPin.Image = ResourceUtils.GetSelectedPinImageSource(pinInfo.Type, typeValue,ikhd);
                selectedPinList.Add(selectedPin);
            }
            else
            {

                // Unlike loop setting, any existing path between the two points rejects the pick,
                // because only unconnected points may be joined.
                var pinList = PathSearch.FindPath(selectedPinList[0], selectedPin, nearTable);
                if (pinList != null && pinList.Count != 0)
                {
                    //两个点已有连接线不能相连
                    AlertUtils.DisplayAlert(displayToast);
                    return;
                }
                else
                {
                    if (IsRingRd(selectedPin))
                    {
                        AlertUtils.DisplayAlert(displayToast);
                        return;
                    }

                    // lowCrossarm may pair only with rod, electric or lowCrossarm, in either
                    // order. For example, a lowCrossarm start with a feature end is rejected,
                    // while a rod start with a lowCrossarm end is accepted.
                    if (selectedPinList[0].Info.Type == "lowCrossarm" )
                    {
                        if (selectedPin.Info.Type != "rod" && selectedPin.Info.Type != "electric"
                            && selectedPin.Info.Type != "lowCrossarm")
                        {
                            AlertUtils.DisplayAlert(displayToast);
                            return;
                        }
                    }
                    else
                    {
                        if (selectedPin.Info.Type == "lowCrossarm" )
                        {
                            if (selectedPinList[0].Info.Type != "rod" && selectedPinList[0].Info.Type != "electric"
                            && selectedPinList[0].Info.Type != "lowCrossarm")
                            {
                                AlertUtils.DisplayAlert(displayToast);
                                return;
                            }
                        }
                    }

                    bool iskhd = false;
                    var typeValue = _pointBll.GetRodeAndFetaureTypeValue(pinInfo.Id, pinInfo.Type, ref iskhd, mapPageModel.IsOpenSwitchEquip);
                    selectedPin.Image = ResourceUtils.GetSelectedPinImageSource(pinInfo.Type, typeValue, iskhd);
                    selectedPinList.Add(selectedPin);
                    mapPageModel.BranchSaveImageName = "BrataLix.Images.canapply.png";
                    mapPageModel.IsCanSaveBranch = true;
                    mapPageModel.IsShowTips = false;
                }
            }
        }

        /// <summary>
        /// 交换起终ID
        /// </summary>
        public void ChangeSegmentDirection()
        {
            // Once _isExchangeStartId is set, every later confirm only shows the alert until
            // InitBranchModelPin clears it. When IsExchangeStartId reports true, the pins are
            // swapped and checked again. The join goes ahead only if the swapped order passes.
            if (_isExchangeStartId)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("点位无法连接，具体查看操作手册！", false));
                return;
            }
            if (IsExchangeStartId())
            {
                // 交接 台区线路段ID号
                Pin startPin = selectedPinList[0];
                Pin endPin = selectedPinList[1];

                // A start pin that is IsRingRd cannot be swapped to the end, so the join is
                // blocked.
                if (IsRingRd(startPin))
                {
                    _isExchangeStartId = true;
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("点位无法连接，具体查看操作手册！", false));
                    return;
                }

                // The list is rebuilt in reversed order, end first, because the following check
                // and ChangePointRelationSegmentDirection read the pins by position.
                selectedPinList.Clear();
                selectedPinList.Add(endPin);
                selectedPinList.Add(startPin);

                if (IsExchangeStartId())
                {
                    // 台区线路段ID为存在
                    _isExchangeStartId = true;
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("点位无法连接，具体查看操作手册！", false));
                    return;
                }
            }

            ChangePointRelationSegmentDirection();
        }

        /// <summary>
        /// 是否是环网变
        /// </summary>
        /// <param name="selectPoint"></param>
        /// <returns></returns>
        private bool IsRingRd(Pin selectPoint)
        {
            // Walks up the Parent chain through pins on the map. For each ancestor it searches
            // paths from the selected pin. A result that is not null and does not hold exactly one
            // path, whether zero paths or several, returns true. The walk stops when an ancestor
            // is not among the map pins.
            Pin endPin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Id == selectPoint.Info?.Parent);
            while (endPin != null)
            {
                var list = PathSearch.FindPath(selectPoint, endPin, nearTable);
                if (list != null && list.Count != 1)
                {
                    return true;
                }
                endPin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Id == endPin.Info?.Parent);
            }
            return false;
        }
        #endregion 
    }
}
