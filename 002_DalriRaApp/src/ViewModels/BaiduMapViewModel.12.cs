/*
 * Loads survey-area points and lines for the map page, switches link types, drives the drag map
 * used to draw lines, and routes menu choices and batch edits. Data comes from _pointBll, _loopBll
 * or _surveyBLL on a background task or by await, and is drawn onto bMapPage or its bMapDragMap on
 * the main thread. User choices come back from action sheets and dialogs as IBItem values. Those
 * values either go through MapItemClick to IBItemEvents.OnItemClick, or become commands run by
 * UploadSegmentBns.DoCommand and pushed onto _commandStack, usually followed by
 * bMapPage.InitPointsAndSegmentsValue. Shared state includes bMapPage.clickPin, centerPin,
 * mapPageModel.DragMapNotifyInfo and static lists such as AppendPointInfo. Most entry points are
 * async void, so callers cannot await them.
 */
using DalriRa.App.BnsCommand;
using DalriRa.App.Constant;
using DalriRa.App.CrossModal;
using DalriRa.App.Events;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 地图页面vm
    /// </summary>
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        /// <summary>
        /// 加载测量区域数据（任务点、拐点、附属线、测量段）
        /// </summary>
        public void LoadSurveyAreaData(string pointListId = null, int reformFlag = 0)
        {
            // Cleared before the reload starts and set back to true only on the main thread once
            // points, lines and pile-code texts are on the map, so the flag tells other code
            // whether the reloaded data is in place.
            bMapPage.IsFinishedLoadData = false;
            // 如果区域内没数据
            if (IsSurveyAreaEmpty())
            {
                bMapPage.MapView.Pins.Where(x => x != bMapPage.centerPin
                    && x.Info.Type != SurveyConstant.PointInfoType.Marker
                        && x.Info.Type != SurveyConstant.PointInfoType.NavigationPoint).ForEach(x => bMapPage.MapView.Pins.Remove(x));
            }

            // The database reads run off the UI thread, while every change to the map's pin and
            // polyline collections is posted back through Device.BeginInvokeOnMainThread.
            Task.Run(() =>
            {
                // Both queries use the same survey id and reformFlag (0 by default), so the points
                // and lines drawn below come from the same reform state.
                List<PointInfo> pointList = _pointBll.GetPointInfoByReformFlag(bMapPage.ZoneInfoParamIn.SurveyId,reformFlag);
                List<PolylineInfo> loopDetailList = _loopBll.GetLineDetailsBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
                Device.BeginInvokeOnMainThread(() =>
                {
                    //重新加载数据
                    AddPoints(pointList);
                    // AddLines receives the point list as well as the line details; AddPoints runs
                    // first, so the point pins are already added when lines and pile-code texts
                    // are drawn.
                    AddLines(loopDetailList, pointList);
                    AddPileCodeText(pointList);
                    // Resets the static LastPoint on MapBaseViewModel after every reload.
                    MapBaseViewModel.LastPoint = null;
                    //显示当前点当当前页面
                    bMapPage.IsFinishedLoadData = true;
                    // When a point id is given, the map centres on the first pin whose Info.Id
                    // matches and raises the pin-click event as if the user had tapped it; pins
                    // with null Info are skipped, and if nothing matches the map stays where it
                    // is.
                    if (pointListId != null)
                    {
                        var point = bMapPage.MapView.Pins.Where(x => x.Info != null && x.Info.Id == pointListId).FirstOrDefault();
                        if (point != null)
                        {
                            bMapPage.MapView.Center = point.Coordinate;
                            MapEvents.RaiseClickMapPinEventHandle(point);
                        }
                    }
                    // 弹出窗体关闭
                    CrossModalViewFactory.Current.PopCustomModal();

                    #region 划线模式 更新位置信息 
                    // In drag mode the drag map keeps its own points and lines, so it is refilled
                    // from the current view as well.
                    if (mapPageModel.IsShowMapDragModel)
                    {
                        InitDragMapModel();
                    }
                    #endregion
                    // Span texts are drawn only while the span view is shown.
                    if (mapPageModel.IsShowSpanView)
                    {
                        AddLinesText(pointList);
                    }
                });
            });
        }

        private List<PullDownListEntity> _linkTypeCache = new List<PullDownListEntity>();

        /// <summary>
        /// Reads identifiers from the clicked pin, asks the user for a new link type, then runs and
        /// records a revokable update command. Secondary and WildLink pins are read as SecondaryPin
        /// with survey type "LINE", and their bar code is passed to the dialog. Every other pin
        /// type is read as LoopPin with survey type "POINT" and its point type. Cancelling the
        /// dialog leaves everything unchanged.
        /// </summary>
        public async void ChangeLinkType()
        {
            string mainId;
            string mainCode;
            string mainType;
            string mainKind;
            string barCodeId;
            string selectPointType;
            string paramIn;

            switch (bMapPage.clickPin.Info.Type)
            {
                case SurveyConstant.PointInfoType.WildLink:
                case SurveyConstant.PointInfoType.Secondary:
                    {
                        var pin = bMapPage.clickPin as SecondaryPin;
                        mainId = pin.MainId;
                        mainCode = pin.PointInfo.WorkCode;
                        barCodeId = pin.PointInfo.BarCodeId;
                        mainType = "LINE";
                        mainKind = pin.Kind;
                        selectPointType = "";
                        paramIn = barCodeId;
                    }
                    break;
                default:
                    var loopPin = bMapPage.clickPin as LoopPin;
                    mainId = loopPin.MainId;
                    mainCode = loopPin.PointInfo.WorkCode;
                    barCodeId = loopPin.PointInfo.BarCodeId;
                    mainType = "POINT";
                    mainKind = loopPin.Kind;
                    selectPointType = loopPin.PointInfo.Type;
                    paramIn = null;
                    break;
            }

            // The current link type is the DirectlyLinkType entry whose Key equals the pin's Kind;
            // it is null when no entry matches, and the dialog then opens with no preselection.
            var pullDownDirectlyLinkedList = pullDownListDicByKind[SelectListName.DirectlyLinkType];
            var currentLinkType = pullDownDirectlyLinkedList.Where(x => x.Key == mainKind).FirstOrDefault();
            var changeLinkType = await bMapPage.DoDialogMultilevelSelectionSingleAsync($"请选择[{mainCode}]的连接类型", currentLinkType, "CODE", "RNAME", paras: paramIn);
            if (changeLinkType != null)
            {
                ButtonList.IBItem menu = null;
                // Moving away from link type "2" requires a pile code and optional cable plate
                // typed as one comma-separated string, and the full-width comma is accepted. For
                // example, "K12，C07" becomes PILE_CODE=K12 and REMARK3=C07, while "K12" sets only
                // PILE_CODE. With three or more parts only the first is used, and empty input
                // cancels the whole change.
                if (currentLinkType?.Key == "2" && changeLinkType.Key != "2")
                {
                    var code = await bMapPage.DisplayPrompt("请维护桩号与电缆码牌");
                    if (string.IsNullOrEmpty(code))
                        return;

                    var codeStrArr = code.Replace("，", ",").Split(',');
                    var codeStr = codeStrArr[0];
                    menu = new ButtonList.IBItem().SetText(Resource.StakeNumData).SetParameter("PILE_CODE", codeStr);
                    if (codeStrArr.Count() == 2)
                    {
                        menu.SetParameter("REMARK3", codeStrArr[1]);
                    }
                }
                // plate and kind both receive the new key. beginCode appends "001" to the work
                // code, so "A10" becomes "A10001".
                var menuArgs = new ButtonList.IBItem().SetParameter(surveyType: mainType, plate: changeLinkType.Key, mainId: mainId, code: mainCode, barcodeId: barCodeId, surveyId: bMapPage.ZoneInfoParamIn.SurveyId, beginCode: $"{mainCode}001"
                                , pointtype: selectPointType, kind: changeLinkType.Key,ReformFlag: ZoneInfo.ZoneModel.ReformFlagInt.ToString());

                // menu stays null unless the pile-code prompt above was answered.
                var doCommand = ButtonList.OfRevokableUpdateCommand(menuArgs, menu);
                UploadSegmentBns.DoCommand(doCommand);
                // Pushing after execution is what lets the change be undone later from the command
                // stack.
                _commandStack.Push(doCommand);
                bMapPage.InitPointsAndSegmentsValue();
            }
        }

        #region 划线模式方法


        /// <summary>
        /// Point mode refills the drag map from the current view. Line mode clears the previous
        /// start and end selection, sets the cover type to point, loads drag-map data around the
        /// centre pin and refreshes pins for the clicked pin's type. Other modes do nothing.
        /// </summary>
        public void ShowMapDragModel(ConnectionLineOrPointView model)
        {
            switch (model.ModelType)
            {
                case DragMapModelType.Point:
                    InitDragMapModel();
                    break;
                case DragMapModelType.Line:
                    var sizeRequest = bMapPage.ndMenu.MeasureDesiredSize();

                    // Screen point halfway to (120, page height minus menu height); with a height
                    // of 800 and a menu height of 200 it is (60, 300), then converted to a map
                    // coordinate on the drag map.
                    var beginPoint = new Point(120, bMapPage.Height - sizeRequest.Request.Height) / 2.0;
                    var endPoint = bMapPage.bMapDragMap.MapView.CoordinateForPoint(beginPoint);
                    // Start and end pins, actions and survey types are reset so a selection from
                    // an earlier session does not carry over.
                    mapPageModel.DragMapNotifyInfo.StartPin = null;
                    mapPageModel.DragMapNotifyInfo.EndPin = null;
                    mapPageModel.DragMapNotifyInfo.CoverType = ConnectionLineOrPointView.CoverTypePoint;
                    mapPageModel.DragMapNotifyInfo.StartBeginAction = null;
                    mapPageModel.DragMapNotifyInfo.EndBeginAction = null;
                    mapPageModel.DragMapNotifyInfo.StartSurveyType = string.Empty;
                    mapPageModel.DragMapNotifyInfo.EndSurveyType = string.Empty;
                    // 加载地图数据
                    UpdateDragMapInfo(bMapPage.centerPin.Coordinate, bMapPage.Height - sizeRequest.Request.Height, endPoint,
                        bMapPage.MapView.VisibleRegion.Radius.Meters);
                    this.bMapPage.bMapDragMap.RefreshPins(bMapPage.clickPin.Info.Type);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Queries the area from the centre pin to the bottom-right screen corner, using the
        /// visible radius and the zone id, and adds the returned points to the drag map before the
        /// lines. The lines also receive the point list.
        /// </summary>
        public async void InitDragMapModel()
        {
            // 1、添加点位信息
            var result = await _surveyBLL.GetExcludedSelfRange(new SurveyAreaParameter
            {
                BeginPoint = MapPage.centerPin.Coordinate,
                EndPoint = MapPage.MapView.CoordinateForPoint(new Point(MapPage.Width, MapPage.Height)),
                Radius = MapPage.MapView.VisibleRegion.Radius.Meters,
                ZoneId = ZoneInfo.ZoneModel.Id,
            });
            bMapPage.bMapDragMap.AddPointsForDragMap(result.PointInfos, ZoneInfo.ZoneModel.SurveyId);
            // 2、添加线段信息
            bMapPage.bMapDragMap.AddLinesForDragMap(result.LoopDetails, result.PointInfos, ZoneInfo.ZoneModel.SurveyId);
        }


        /// <summary>
        /// Does the same as InitDragMapModel, but takes the data and target page from the caller
        /// instead of querying.
        /// </summary>
        public void InitDragMapModelByFlutter(List<LoopDetail> lodeDetails, List<PointInfo> pointInfos, BaiduMapPage baiduMapPage)
        {
            // 1、添加点位信息

            baiduMapPage.bMapDragMap.AddPointsForDragMap(pointInfos, ZoneInfo.ZoneModel.SurveyId);
            // 2、添加线段信息
            baiduMapPage.bMapDragMap.AddLinesForDragMap(lodeDetails, pointInfos, ZoneInfo.ZoneModel.SurveyId);
        }



        /// <summary>
        /// Fills InCommands with up to ten executed revokable commands from the history. When the
        /// page's IsTemporaryClick is set, commands whose RelatedId equals LastPoint.Id are left
        /// out, so LastPoint must be set in that case. When ten are found, the list is cut to the
        /// first five and replace-points or replace-branch commands are dropped. For example,
        /// twelve done commands give ten, then at most five. Nine commands are all kept, replace
        /// commands included.
        /// </summary>
        public void GetContainedInComands(MapPage page)
        {
            var commands = commandHistoryList.Select(x => x as RevokableCommand).Where(x => x != null && x.IsDone && (!page.IsTemporaryClick || x.RelatedId != mapPageModel.LastPoint.Id)).Take(10).ToList();
            if (commands.Count() >= 10)
            {
                commands = commands.Take(10).Take(5).Where(x => x as ReplacePointsCommand == null && x as ReplaceBranchPointCommand == null).ToList();
            }
            if (!commands.Any())
            {
                // An empty result clears the existing collection in place, while a non-empty one
                // replaces it with a new ObservableCollection.
                mapPageModel.InCommands.Clear();
            }
            else
            {
                mapPageModel.InCommands = new ObservableCollection<IBnsCommand>(commands);
            }
        }

        /// <summary>
        /// Adds points and then lines to the given page's drag map, then recomputes the span view
        /// so closed areas reflect the new data.
        /// </summary>
        public void RefreshMapData(DragMapLoopDetailDto loopdetils, MapPage page)
        {
            // 1、添加点位信息
            page.bMapDragMap.AddPointsForDragMap(loopdetils.PointInfos, ZoneInfo.ZoneModel.SurveyId);

            // 2、添加线段信息
            page.bMapDragMap.AddLinesForDragMap(loopdetils.LoopDetails, loopdetils.PointInfos, ZoneInfo.ZoneModel.SurveyId);

            // 重新计算闭合区域
            RefreshSpanView();
        }

        /// <summary>
        /// Loads segments into the drag map and, when points are given, treats the first one as the
        /// start. Its drag-map pin supplies the coordinate unless one is passed in. That coordinate
        /// becomes DragCoordinate and the drag-map centre, and the notify info is refreshed for a
        /// secondary or loop pin.
        /// </summary>
        public void SetEnds(List<PointInfo> points, List<LoopDetail> linePoints, Point coordinate = null)
        {
            // 1.加载线段，
            var loopDetails = bMapPage.bMapDragMap.LoadMapSegments(points, linePoints);

            mapPageModel.DragMapNotifyInfo.InitCodeType();

            // With no segments loaded, any polylines left on the drag map are removed.
            if (loopDetails == null || loopDetails.Count == 0)
            {
                if (MapPage.bMapDragMap.MapView.Polylines.Any())
                {
                    MapPage.bMapDragMap.MapView.Polylines.Clear();
                }
            }

            if (points != null && points.Count > 0)
            {
                var startId = points.First().Id;
                var startPoint = points.Where(X => X.Id == startId).First();

                Pin pin = bMapPage.bMapDragMap.MapView.Pins.Where(X => X.Info.Id == startId).FirstOrDefault();
                if (coordinate == null)
                {
                    coordinate = pin.Coordinate;
                }

                // 更改背景数据
                mapPageModel.DragMapNotifyInfo.DragCoordinate = coordinate;
                // WildLink and Secondary points are refreshed as SecondaryPin; all other types are
                // refreshed as LoopPin.
                switch (startPoint.Type)
                {
                    case SurveyConstant.PointInfoType.WildLink:
                    case SurveyConstant.PointInfoType.Secondary:
                        mapPageModel.DragMapNotifyInfo.RefreshSecondaryPinInfo(startPoint, pin as SecondaryPin);
                        break;
                    default:
                        mapPageModel.DragMapNotifyInfo.RefreshLoopPinInfo(startPoint, pin as LoopPin);
                        break;
                }
                // 更改坐标
                bMapPage.bMapDragMap.MapView.Center = coordinate;
            }

        }
        /// <summary>
        /// 保存测量点数据为空
        /// </summary>
        /// <returns></returns>
        public bool IsSurveyAreaEmpty()
        {
            // The centre pin, Marker pins and NavigationPoint pins do not count as survey data, so
            // a map holding only those is treated as empty.
            return (!bMapPage.MapView.Pins.Where(x => x != bMapPage.centerPin
                    && x.Info.Type != SurveyConstant.PointInfoType.Marker
                        && x.Info.Type != SurveyConstant.PointInfoType.NavigationPoint).Any());
        }

        #endregion

        #region 方法

        /// <summary>
        /// 自定义事件弹框
        /// </summary>
        /// <returns></returns>
        public async void DoMapActionSheet(string MenuId = "")
        {
            // In self-map mode the constant SELF_PARAMIN_SURVEYID replaces the zone's survey id.
            var surveyId = ZoneInfo.IsSelfMapMode ? ApiConstant.SELF_PARAMIN_SURVEYID : ZoneInfo.ZoneModel.SurveyId;
            //新增 ，编辑 ，移动，删除  出队 ，批量删除(基站)  批量编辑 （area1003，area3014，area3018）
            var menu = await bMapPage.DoActionSheet(ApiConstant.MAPMENU_MAPOP, bMapPage.centerPin.Info.SurveyType, surveyId, MenuId,ZoneInfo.PointTypeHeadDic);
            if (menu == null) { return; }

            // In drag mode any menu choice goes straight to MapItemClick and the switch below is
            // skipped.
            if (mapPageModel.IsShowMapDragModel)
            {
                MapItemClick(menu);
                return;
            }

            //弹出菜单按钮选择后要执行的动作
            switch (menu.Value)
            {
                // Chosen here, this item does nothing.
                case "MAPMENU_PROJECT_HISTORY":   //导入文件数据 -1
                    break;

                case "MAPMENU_SEARCH_MAPPOINT":   //地点搜索 -2
                case "MAPMENU_CREATE_DATAPOINT":  //新增测量点 -3
                    MapItemClick(menu);
                    break;

                // Builds a new doorplate by preparing the drag map as Line mode in
                // ShowMapDragModel does, with an x of 0 and a building cover type, then dispatches
                // the item.
                case "MAPMENU_CREATE_DOORPLATE":  //新建门牌
                    var sizeRequest = bMapPage.ndMenu.MeasureDesiredSize();
                    // With a page height of 800 and a menu height of 200, the base point is (0,
                    // 300) before conversion to a map coordinate.
                    var basePoint = new Point(0, bMapPage.Height - sizeRequest.Request.Height) / 2.0;
                    var endPoint = MapPage.MapView.CoordinateForPoint(basePoint);

                    mapPageModel.DragMapNotifyInfo.StartPin = null;
                    mapPageModel.DragMapNotifyInfo.EndPin = null;
                    mapPageModel.DragMapNotifyInfo.CoverType = ConnectionLineOrPointView.CoverTypeBuilding;
                    mapPageModel.DragMapNotifyInfo.StartBeginAction = null;
                    mapPageModel.DragMapNotifyInfo.EndBeginAction = null;
                    mapPageModel.DragMapNotifyInfo.StartSurveyType = string.Empty;
                    mapPageModel.DragMapNotifyInfo.EndSurveyType = string.Empty;

                    // 加载地图数据
                    UpdateDragMapInfo(bMapPage.centerPin.Coordinate, bMapPage.Height - sizeRequest.Request.Height, endPoint,
                        bMapPage.MapView.VisibleRegion.Radius.Meters);
                    this.bMapPage.bMapDragMap.RefreshPins(bMapPage.clickPin.Info.Type);
                    MapItemClick(menu);
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// 设置起点与终点
        /// </summary>
        public async void SetStartAndEndPoints()
        {
            // Only loop pins are handled, and of those only branch points open the branch-point
            // set-info menu; other pins return without any effect.
            if (! (MapPage.clickPin is LoopPin pin))
            {
                return;
            }
            // 如果当前的测量点是分歧点
            if (pin.PointInfo.Type == SurveyConstant.PointInfoType.Branch)
            {
                var menu = await bMapPage.DoActionSheet(ApiConstant.MAPMENU_MAPOP, ApiConstant.MAPMENU_SYSTEM, ApiConstant.MAPMENU_WAY_MAP, "MAPMENU_BRANCHPOINT_SETINFO");
                if (null != menu)
                    MapItemClick(menu);
                return;
            }
        }

        /// <summary>
        /// 删除折点
        /// </summary>
        public async void RemoveVertice(MapPage page)
        {
            // Continues only when the page is bound to a BaiduMapViewModel and the user confirms.
            if (!(page.BindingContext is BaiduMapViewModel model)) return;
            var result = await page.DoConfirm(Resource.RemoveVerticeTip);
            if (!result) return;
            // The matching pins are copied with ToArray before removal, so the pin collection is
            // not changed while it is being enumerated.
            var pins = model.bMapPage.MapView.Pins.Where(x => x.Label.Text == "X").ToArray();
            foreach (var pin in pins)
            {
                model.bMapPage.MapView.Pins.Remove(pin);
            }
            // DoRemove supplies the command whose LoopDetail.LineId tags the RemoveVerticeCommand,
            // which is run at once and pushed so it can be undone.
            var command = page.clickPin.DoRemove(page);

            // 添加一条命令，表示删除折点的操作，这个命令应该直接执行，不需要打开命令执行弹窗
            var doCommand = ButtonList.DoCommand(ButtonListCommandOperationType.RemoveVerticeCommand, command)
                .SetParameter("LINE_ID", command.LoopDetail.LineId);
            UploadSegmentBns.DoCommand(doCommand);
            _commandStack.Push(doCommand);

            // Refresh errors are logged and the loading indicator hidden; the command that already
            // ran stays on the stack.
            try
            {
                await page.HideLoadingAsync();
                var polyline = page.MapView.Polylines.FirstOrDefault(x => x.Info.Id == command.LineId);
                if (polyline != null)
                {
                    var info = polyline.Info;
                    page.MapView.Polylines.Remove(polyline);
                    page.InitLinePlaneLayoutText(polyline);
                    // The polyline is replaced by the result of Sync() rather than changed in
                    // place, then its path view is refreshed and a line-click event is raised for
                    // it.
                    polyline = info.Sync();
                    page.MapView.Polylines.Add(polyline);
                    page.RefreshPathView(polyline.Info);
                    MapEvents.RaiseClickMapLineEventHandle(polyline);
                }
                var pin = page.MapView.Pins.FirstOrDefault(x => x.Info.Id == command.PointInfo.Id);
                if (pin != null)
                {
                    page.MapView.Pins.Remove(pin);
                    // The point pin is handled the same way: it is removed, re-added from Sync(),
                    // laid out again and clicked.
                    var newPin = pin.Sync();
                    page.MapView.Pins.Add(newPin);
                    page.RefreshPathView(newPin.Info);
                    newPin.InitPlaneLayout();
                    MapEvents.RaiseClickMapPinEventHandle(newPin);
                }
            }
            catch (Exception e)
            {
                LogHelper.Error("刷新地图位置失败", null, e);
                await page.HideLoadingAsync();
            }
        }

        /// <summary>
        /// 重建连接
        /// </summary>
        public async void SetLocationConnect()
        {
            // Only WildLink and Secondary pins reach the settings form.
            if (bMapPage.clickPin.Info.Type != SurveyConstant.PointInfoType.WildLink && bMapPage.clickPin.Info.Type != SurveyConstant.PointInfoType.Secondary)
            {
                return;
            }
            var curPin = bMapPage.clickPin as SecondaryPin;
            // The last plate depends on the pin type; a type "S" gives
            // "MAPMENU_LOCATIONCONNECT_S".
            var plates = new List<string>
            {
                ApiConstant.MAPMENU_MAPOP,
                ApiConstant.MAPMENU_CABLE,
                ApiConstant.MAPMENU_LOCATIONCONNECT,
                $"MAPMENU_LOCATIONCONNECT_{curPin.Info.Type}"
            };
            var result = await Setting(curPin.ShowInfo, curPin.MainId, plates);
            // Point and connection details reload only when Setting returns true; null or false
            // leaves them as they are.
            if (result != null && (bool)result)
            {
                bMapPage.LoadPointDetail(curPin, true);
                bMapPage.LoadConnectPointDetail(curPin, true);
            }
        }

        /// <summary>
        /// Same flow as SetLocationConnect, but for the pin passed in and without the type check.
        /// </summary>
        public async void SetLocationConnectPin(WildLinkPin Pin)
        {
            var curPin = Pin as SecondaryPin;
            var plates = new List<string>
            {
                ApiConstant.MAPMENU_MAPOP,
                ApiConstant.MAPMENU_CABLE,
                ApiConstant.MAPMENU_LOCATIONCONNECT,
                $"MAPMENU_LOCATIONCONNECT_{curPin.Info.Type}"
            };
            var result = await Setting(curPin.ShowInfo, curPin.MainId, plates);
            if (result != null && (bool)result)
            {
                bMapPage.LoadPointDetail(curPin, true);
                bMapPage.LoadConnectPointDetail(curPin, true);
            }
        }

        /// <summary>
        /// 截断点
        /// </summary>
        public async void SplitBranchPoint()
        {
            // Only Branch and CTCP pins can be split; the form uses the pile-breakpoint plate.
            if (bMapPage.clickPin.Info.Type != SurveyConstant.PointInfoType.Branch && bMapPage.clickPin.Info.Type != SurveyConstant.PointInfoType.CTCP)
            {
                return;
            }
            var curPin = bMapPage.clickPin as LoopPin;
            var plates = new List<string>
            {
                ApiConstant.MAPMENU_MAPOP,
                ApiConstant.MAPMENU_SYSTEM,
                ApiConstant.MAPMENU_WAY_MAP,
                ApiConstant.MAPMENU_PILE_BREAKPOINT
            };
            var result = await Setting(curPin.ShowInfo, curPin.MainId, plates);
            if (result != null && (bool)result)
            {
                bMapPage.LoadPointDetail(curPin, true);
                bMapPage.LoadConnectPointDetail(curPin, true);
            }
        }

        /// <summary>
        /// 范围编辑
        /// </summary>
        public async void SetBundleEdit()
        {
            // Uses the same type check, plates and reload as SetLocationConnect.
            if (bMapPage.clickPin.Info.Type != SurveyConstant.PointInfoType.WildLink && bMapPage.clickPin.Info.Type != SurveyConstant.PointInfoType.Secondary)
            {
                return;
            }
            var curPin = bMapPage.clickPin as SecondaryPin;
            var plates = new List<string>
            {
                ApiConstant.MAPMENU_MAPOP,
                ApiConstant.MAPMENU_CABLE,
                ApiConstant.MAPMENU_LOCATIONCONNECT,
                $"MAPMENU_LOCATIONCONNECT_{curPin.Info.Type}"
            };
            var result = await Setting(curPin.ShowInfo, curPin.MainId, plates);
            if (result != null && (bool)result)
            {
                bMapPage.LoadPointDetail(curPin, true);
                bMapPage.LoadConnectPointDetail(curPin, true);
            }
        }

        /// <summary>
        /// 查看详情
        /// </summary>
        public async void ViewMapInfo()
        {
            // In self-map mode this method passes the literal "SELF_SURVEYID" as the survey id.
            var surveyId = ZoneInfo.IsSelfMapMode ? "SELF_SURVEYID" : ZoneInfo.ZoneModel.SurveyId;
            var removeList = new[] { ApiConstant.MAPMENU_DELETE_BONUS, ApiConstant.MAPMENU_EDIT_ADDFIELD, ApiConstant.MAPMENU_DELETE_ADDFIELD, ApiConstant.MAPMENU_BATCH_DELETE, ApiConstant.MAPMENU_TERMINALCODE };
            var menu = await MapPage.DoActionSheet(ApiConstant.MAPMENU_MAPOP, ApiConstant.MAPMENU_SYSTEM, surveyId, ApiConstant.MAPMENU_CELLCOULD_LOOK, ZoneInfo.PointTypeHeadDic);
            if (menu == null) { return; }
            // Choices in removeList are ignored instead of being dispatched.
            if (removeList.Contains(menu.Value)) return;
            MapItemClick(menu);
        }

        /// <summary>
        /// 赋予新地址
        /// </summary>
        public async void DoSetSetNewAddResult()
        {
            try
            {
                // Dispatches a synthetic MAPMENU_EDIT item as if it had been picked from a menu.
                MapItemClick(new IBItem() { Value = "MAPMENU_EDIT" });
            }
            catch (Exception ex)
            {
                LogHelper.Error("执行编辑DoSetSetNewAddResult失败", bMapPage.operat.UserId, ex);
            }
        }
        /// <summary>
        /// 按钮操作事件处理
        /// </summary>
        /// <param name="menu"></param>
        public async void MapItemClick(IBItem menu)
        {
            // A null item, such as a cancelled action sheet, is ignored.
            if (menu == null)
            {
                return;
            }
            try
            {
                //IBItemEvents 上最终调用的方法
                var presenter = new MapPagePresenter(this, ApiConstant.MAPMENU_MAPOP, bMapPage.operat.UserId);
                switch (menu.Value)
                {
                    default:
                        //处理按钮要调用的方法
                        await IBItemEvents.OnItemClick(menu, presenter);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the item's text and value rather than passed to the
                // caller.
                LogHelper.Error($"处理折点图标分类{menu.Text},的{menu.Value}发生错误", bMapPage.operat.UserId, ex);
            }
        }
        #endregion

        #region 功能方法
        /// <summary>
        /// 加载地图分类卖点y基础数据
        /// </summary>
        /// <param name="point"></param>
        /// <param name="pinList"></param>
        public void LoadMapPinData(PointInfo point, List<string> pinList, string startPointId = null)
        {
            // 测量段存在时
            if (startPointId != null)
            {
                //判断线段、任务点是否是端点所连接的线段
                if (mapPageModel.LastPoint == null || (mapPageModel.LastPoint != null && point.Id == mapPageModel.LastPoint.StartId && startPointId != point.Id))
                {
                    pinList.Add(SurveyConstant.PointInfoType.MesureDefalut);
                    pinList.Add($"{SurveyConstant.PointInfoType.RelatedPoint}_{point.Type}");
                }
                else
                {
                    pinList.Add(SurveyConstant.PointInfoType.MesureDefalut);
                    pinList.Add($"{SurveyConstant.PointInfoType.MainPoint}_{point.Type}");
                }
                return;
            }
            pinList.Add(SurveyConstant.PointInfoType.MesureDefalut);
            pinList.Add($"{SurveyConstant.PointInfoType.MainPoint}_{point.Type}");
        }

        #endregion
        /// <summary>
        /// 添加终点
        /// </summary>
        public void AppendEndPoint()
        {
            // Dispatches a synthetic MAPMENU_APPEND_END item.
            MapItemClick(new IBItem() { Value = "MAPMENU_APPEND_END" });
        }

        /// <summary>
        /// 加载点详情数据
        /// </summary>
        public async void LoadDetailData(PointInfo _pointInfo)
        {
            // When the zone entity equals the first entry of EntityArr, the detail menu uses the
            // "_UG" button.
            var btn = ZoneModel.Entity == ZoneModel.EntityArr[0] ? "MAPMENU_DETAIL_UG" : "MAPMENU_DETAIL"; // 弹出界面的展示数据
            var menu = await MapPage.DoActionSheet(ApiConstant.MAPMENU_MAPOP, _pointInfo.Type, ZoneInfo.ZoneModel.SurveyId, btn,ZoneInfo.PointTypeHeadDic);
            if (menu == null) { return; }
            var menuValue = menu.Value.ToString();
            // Delete-bonus, physical-cable-detail and navigation-pile choices end here without
            // dispatch.
            if (menuValue.Equals("MAPMENU_DELETE_BONUS") || menuValue.Equals("MAPMENU_PHYSICAL_CABLE_DETAIL") ||
                menuValue.Equals("MAPMENU_NAVIGATION_PILE"))
            {
                return;
            }

            MapItemClick(menu);
        }

        /// <summary>
        /// 测量点折点的批量编辑 ，撤销模式
        /// </summary>
        public async void DoBatchEdit()
        {
            // Nothing happens unless IBItemEvents.BatchModelBegin agrees to enter batch mode.
            if (!await IBItemEvents.BatchModelBegin(MapPage, MapPage.ndMenu.BindingContext as MapPagePresenter)) return;

            var surveyId = ZoneInfo.IsSelfMapMode ? ApiConstant.SELF_PARAMIN_SURVEYID : ZoneInfo.ZoneModel.SurveyId;
            var workCode = MapPage.centerPin.Info.WorkCode;
            var arg = new ButtonListDataArg(workCode, string.Empty, surveyId, MapPage.centerPin.Info.Type);
            // The form arguments carry the centre pin's work code and type, the survey id and the
            // zone's reform flag.
            arg.ReformFlag = ZoneInfo.ZoneModel.ReformFlagInt;
            var value = await MapPage.DoSetting(mapMenuSetList, autoCompleteFormOut: arg);
            if (!(value is IBItem result)) return;

            // REMARK17 records the login operator and REMARK18 the user name before the command is
            // built from mapMenuArgumentList.
            result.SetParamterWithOperator(UserInfo.LoginUser.Operator, "REMARK17").SetParamterWithOperator(UserInfo.Instance.InfoModel.UserName, "REMARK18");
            var doCommand = ButtonList.OfRevokableUpdateCommand(mapMenuArgumentList, result);
            UploadSegmentBns.DoCommand(doCommand);
            _commandStack.Push(doCommand);
            bMapPage.InitPointsAndSegmentsValue();
            // BatchModelEnd is called only after the command has run, been pushed and the map
            // values refreshed.
            await IBItemEvents.BatchModelEnd(MapPage, MapPage.ndMenu.BindingContext as MapPagePresenter, result);
        }

        /// <summary>
        /// 批量回退
        /// </summary>
        public async void DoBatchEditRecall(MapPagePresenter presenter)
        {
            // Returns at once while IBItemEvents.IsRecallModel is set.
            if (IBItemEvents.IsRecallModel) return;

            var value = await MapPage.DoSetting(mapMenuSetRecallList);
            if (!(value is IBItem result)) return;
            //开启编辑模式

            var operatorStr = UserInfo.LoginUser.Operator;
            // The batch number is the current tick count as a string.
            var batchNumber = DateTime.Now.Ticks.ToString();
            // 批量回退
            result.SetParamterWithOperator(operatorStr, "REMARK17").SetParamterWithOperator(UserInfo.Instance.InfoModel.UserName, "REMARK18");

            var doCommand = ButtonList.OfRevokableUpdateCommand(mapMenuArgumentList, result);
            UploadSegmentBns.DoCommand(doCommand);
            _commandStack.Push(doCommand);
            bMapPage.InitPointsAndSegmentsValue();
            // After the recall command runs, batch mode is switched off on the stack and the page
            // is cleared before the backfill and redraw.
            _commandStack.SwitchIsDoBatchbyStack(false);
            MapPage.ClearAll();

            await BatchBackFillcommandExecution(MapPage, result, operatorStr, batchNumber);


            // The static point and line lists are redrawn onto the cleared page. For the line
            // lists, the base list is added first, then the Append and Replate lists.
            bMapPage.AddPoints(AppendPointInfo);
            // AppendPointInfo, AppendLinesInfo and AppendLineTexts are emptied after drawing.
            BaiduMapViewModel.AppendPointInfo.Clear();

            bMapPage.AddLines(AppendLinesInfo);
            bMapPage.AddLines(AppendLinesInfoAppend);
            bMapPage.AddLines(AppendLinesInfoReplate);
            AppendLinesInfo.Clear();

            bMapPage.AddLineTexts(AppendLineTexts);
            bMapPage.AddLineTexts(AppendLineTextsNew);
            bMapPage.AddLineTexts(AppendLineTextsReplate);
            AppendLineTexts.Clear();

            // Spans are recomputed once everything has been added back, and IsRecallModel and the
            // tap tag are reset at the end.
            bMapPage.RefreshSpanView();
            IBItemEvents.IsRecallModel = false;
            if (DalriRa.App.MapPlane.TapGestureRecognizer.TapGestureRecognizerTag) DalriRa.App.MapPlane.TapGestureRecognizer.TapGestureRecognizerTag = false;

        }

        /// <summary>
        /// 批量回退数据
        /// </summary>
        /// <param name="page"></param>
        /// <param name="result"></param>
        /// <param name="operatorStr"></param>
        /// <param name="batchNumber"></param>
        /// <returns></returns>
        public async Task BatchBackFillcommandExecution(MapPage page, IBItem result, string operatorStr, string batchNumber)
        {
            var params1 = result.GetParameterSafe("backfill_in");
            // Reads "backfill_in" as a BackfillInEnum name or number; a value that does not parse
            // ends the method without changes.
            if (!Enum.TryParse<BackfillInEnum>(params1.ToString(), out BackfillInEnum backfillIn)) return;
            switch (backfillIn)
            {
                // batchDelete filters the command history by operator and hides the loading
                // indicator; other values do nothing.
                case BackfillInEnum.batchDelete:
                    {
                        commandHistoryList.FilterNotOfRevokableUpdateCommand(operatorStr);
                        await page.HideLoadingAsync();
                    }
                    break;
                default:
                    break;
            }
        }


        #region 事件处理方法

        #region 功能方法
        /// <summary>
        /// 加载分歧点测量点
        /// </summary>
        /// <param name="point"></param>
        /// <param name="pinList"></param>
        public void LoadBranchPointDatas(PointInfo point, List<string> pinList)
        {
            //连接段为分支点
            pinList.Add(SurveyConstant.PointInfoType.MesureDefalut);
            // Branch points always get MesureDefalut followed by the Branch key, whatever their
            // own data.
            pinList.Add(SurveyConstant.PointInfoType.Branch);
        }
        #endregion

        #endregion
    }
}
