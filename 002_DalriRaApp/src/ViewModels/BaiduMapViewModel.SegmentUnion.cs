/*
 * Handles the map page's toolbar and gesture commands and the cleanup that follows merging survey
 * segments. Most handlers read and flip flags on mapPageModel and act on bMapPage, which holds the
 * map view, the selected pin and the center pin. Undo and redo go through one of two revoke
 * services, picked each time by IsReformSurveyMode, and both handlers refresh the button state
 * through UpRedoAndUnRedoMode. Drag confirm and drag cancel both leave drag mode and redraw
 * pile-code labels, but only confirm writes the new coordinate into the point's stored info and
 * recomputes parent and child distances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
namespace DalriRa.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        /// <summary>
        /// Returns the MainIds that occur under a START_ID key but never under an END_ID key. For
        /// example, START_ID on A and B with END_ID on B yields [A]. An empty input gives an empty
        /// list, and a MainId listed twice as a start stays twice.
        /// </summary>
        private List<string> GetUnionIdsBySegmentCellModel(List<CellModelInfoForSegment> segmentCellModel)
        {
            var unionIds = new List<string>();
            var starts = segmentCellModel.FindAll(x => x.Key == "START_ID").Select(y => y.MainId).ToList();
            var ends = segmentCellModel.FindAll(x => x.Key == "END_ID").Select(y => y.MainId).ToList();
            unionIds = starts.FindAll(x => !ends.Contains(x));
            return unionIds;
        }

        /// <summary>
        /// Opens the detail page that matches CurrentPoint.Type; any other type pushes nothing.
        /// Only rod, electric, cable, substation and lowCrossarm receive destCoorList, feature
        /// receives no parentId, and crossarm shares HouseDetailPage with house. IsCanFocused is
        /// cleared before the switch and is not set back here.
        /// </summary>
        void PushPageForPinType(PointDetailTypeEnum pointDetailTypeEnum, string parentId = "0", List<Coordinate> destCoorList = null)
        {
            mapPageModel.IsCanFocused = false;
            try
            {
                switch (CurrentPoint.Type)
                {
                    case "rod":
                        var rDetailView = BeanFactory.Instance().GetBean<RodDetailPage>(typeof(RodDetailPage));
                        rDetailView.ParentId = parentId;
                        rDetailView.DestCoorList = destCoorList;
                        rDetailView.PointDetailTypeEnum = pointDetailTypeEnum;
                        // Synchronised survey is passed on only when sync survey is switched on
                        // and the map is in reform survey mode at the same time.
                        rDetailView.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;
                        // Only the rod page is told whether equipment switching is enabled.
                        rDetailView.isOpenSwitchEquip = mapPageModel.IsOpenSwitchEquip;
                        Push(rDetailView, true);
                        break;
                    case "feature":
                        var fDetailView = BeanFactory.Instance().GetBean<FeatureDetailPage>(typeof(FeatureDetailPage));
                        fDetailView.PointDetailTypeEnum = pointDetailTypeEnum;
                        fDetailView.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;
                        Push(fDetailView, true);
                        break;
                    case "electric":
                        var eDetailView = BeanFactory.Instance().GetBean<ElectricDetailPage>(typeof(ElectricDetailPage));
                        eDetailView.ParentId = parentId;
                        eDetailView.DestCoorList = destCoorList;
                        eDetailView.PointDetailTypeEnum = pointDetailTypeEnum;
                        eDetailView.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;
                        Push(eDetailView, true);
                        break;
                    case "cable":
                        var cDetailView = BeanFactory.Instance().GetBean<CableDetailPage>(typeof(CableDetailPage));
                        cDetailView.ParentId = parentId;
                        cDetailView.DestCoorList = destCoorList;
                        cDetailView.PointDetailTypeEnum = pointDetailTypeEnum;
                        cDetailView.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;
                        Push(cDetailView, true);
                        break;
                    case "crossarm":
                    case "house":
                        var hDetailView = BeanFactory.Instance().GetBean<HouseDetailPage>(typeof(HouseDetailPage));
                        hDetailView.ParentId = parentId;
                        hDetailView.PointDetailTypeEnum = pointDetailTypeEnum;
                        hDetailView.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;
                        Push(hDetailView, true);
                        break;
                    case "corner":
                        var coDetailView = BeanFactory.Instance().GetBean<CornerDetailPage>(typeof(CornerDetailPage));
                        coDetailView.ParentId = parentId;
                        coDetailView.PointDetailTypeEnum = pointDetailTypeEnum;
                        coDetailView.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;
                        Push(coDetailView, true);
                        break;
                    case "substation":
                        var sDetailView = BeanFactory.Instance().GetBean<SubstationDetailPage>(typeof(SubstationDetailPage));
                        sDetailView.ParentId = parentId;
                        sDetailView.DestCoorList = destCoorList;
                        sDetailView.PointDetailTypeEnum = pointDetailTypeEnum;
                        sDetailView.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;
                        Push(sDetailView, true);
                        break;
                    case "lowCrossarm":
                        var lDetailView = BeanFactory.Instance().GetBean<LowCrossarmDetailPage>(typeof(LowCrossarmDetailPage));
                        lDetailView.ParentId = parentId;
                        lDetailView.DestCoorList = destCoorList;
                        lDetailView.PointDetailTypeEnum = pointDetailTypeEnum;
                        lDetailView.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode;
                        Push(lDetailView, true);
                        break;
                }
            }
            catch (Exception exc)
            {
                var ex = exc;
            }
        }

        /// <summary>
        /// Pending page clicks are reset before the right menu is rebuilt for this view model and
        /// the panel is shown.
        /// </summary>
        void SlideHandle(object param)
        {
            InitialPageClick();
            SlideMenuUtils.GetInstance().InitialRightMenu(this);
            mapPageModel.IsShowRightPanel = true;
        }

        /// <summary>
        /// If GPS is off, an alert is shown and the method returns without starting the location
        /// service or moving the map.
        /// </summary>
        async void UserLocationHandle(object param)
        {
            if (!AppNatureProxy.GetInstance().IsOpenGPS())
            {
                await Application.Current.MainPage.DisplayAlert("提示", "GPS未打开，请打开GPS服务！", "确定");
                return;
            }

            bMapPage.MapView.LocationService.Start();
            // Both flags are cleared so the position updates that follow can move the pin and
            // circle again.
            NeedToUpdateMapViewCenter = false;
            bMapPage.CanNotUpdatePinAndCircleLocation = false;

            // The map is centred on the last stored local position, and the center pin and circle,
            // when present, are moved onto the same coordinate.
            bMapPage.MapView.Center = new Coordinate(bMapPage.localPosition.Latitude,bMapPage.localPosition.Longitude);
            if (bMapPage.centerPin != null) bMapPage.centerPin.Coordinate = bMapPage.MapView.Center;
            if (bMapPage.centerCircle != null) bMapPage.centerCircle.Coordinate = bMapPage.MapView.Center;
        }

        /// <summary>
        /// Undoes the last survey edit in the active mode and redraws the map to match. The cast to
        /// BnsCommandService assumes that concrete type; any exception, including a failed cast, is
        /// logged with the method name instead of being thrown.
        /// </summary>
        void SurveyUndoHandle(object param)
        {
            try
            {
                InitialPageClick();
                var commandService = mapPageModel.IsReformSurveyMode ? reformRevokeService : normalRevokeService;
                if (commandService.GetUndoLength() <= 0) return;
                // The top command is read before Undo runs, because Undo moves it off the undo
                // stack and its state is still needed afterwards.
                var revokeCommand = (SurveyRevokeCommand)((BnsCommand.BnsCommandService)commandService).undoStack.Top();
                commandService.Undo();

                // A command in Normal state recorded an addition, so undoing it removes its pin
                // and line; any other state recorded a removal, so undoing it adds them back.
                if (revokeCommand.state == RecordStateEnum.Normal) UndoAndRedoRemovePinAndline(revokeCommand);
                else UndoAndRedoAddPinAndline(revokeCommand);

                bMapPage.UpdateDistanceText();
                // The distance text and the undo and redo buttons are refreshed after the stacks
                // change, and the drag model is rebuilt only while it is on screen.
                UpRedoAndUnRedoMode(commandService);
                if(mapPageModel.IsShowMapDragModel)
                {
                    InitDragMapModel();
                }                
            }
            catch (Exception ex)
            {
                var strEx = "Method:SurveyUndoHandle,Details:ex:" + ex.Message +" Survey Point Undo Failed";
                Logger.Logger_Error(new Exception(strEx,ex));
            }
        }

        /// <summary>
        /// Mirrors SurveyUndoHandle. It reads the redo stack's top before Redo, and a Normal
        /// command adds its pin and line back while any other state removes them.
        /// </summary>
        void SurveyRedoHandle(object param)
        {
            try
            {
                InitialPageClick();
                var commandService = mapPageModel.IsReformSurveyMode ? reformRevokeService : normalRevokeService;
                if (commandService.GetRedoLength() <= 0) return;
                var revokeCommand = (SurveyRevokeCommand)((BnsCommand.BnsCommandService)commandService).redoStack.Top();
                commandService.Redo();
                if (revokeCommand.state == RecordStateEnum.Normal) UndoAndRedoAddPinAndline(revokeCommand);
                else UndoAndRedoRemovePinAndline(revokeCommand);

                bMapPage.UpdateDistanceText();
                UpRedoAndUnRedoMode(commandService);
                if (mapPageModel.IsShowMapDragModel)
                {
                    InitDragMapModel();
                }
            }
            catch (Exception ex)
            {
                var strEx = "Method:SurveyRedoHandle,Details:ex:" + ex.Message +" Survey Point Redo Failed";
                Logger.Logger_Error(new Exception(strEx, ex));
            }
        }

        void PointListInfoHandle(object param)
        {
            var pListView = BeanFactory.Instance().GetBean<PointListPage>(typeof(PointListPage));
            // The point list opens in survey mode only when the zone allows surveying. The add
            // view is closed before the page is pushed.
            pListView.viewModel.PageModel.IsSurveyMode = bMapPage.ZoneInfoParamIn.SurveyEnable;
            mapPageModel.IsAddView = false;
            Push(pListView, true);
        }

        void ProjectInfoHandle(object param)
        {
            var pView = BeanFactory.Instance().GetBean<ZoneDetailsPage>(typeof(ZoneDetailsPage));
            // The project id is passed on as the zone id of the details page.
            pView.ZoneId = bMapPage.ZoneInfoParamIn.ProjectId;
            mapPageModel.IsAddView = false;
            Push(pView, true);
        }

        void LocationSettingHandle(object param)
        {
            LocationSettingPage locationView = BeanFactory.Instance().GetBean<LocationSettingPage>(typeof(LocationSettingPage));
            mapPageModel.IsAddView = false;
            Push(locationView, true);
        }

        void AddHandle(object param)
        {
            InitialPageClick();
            // Each call toggles the add view between shown and hidden.
            mapPageModel.IsAddView = !mapPageModel.IsAddView;
        }

        /// <summary>
        /// Confirms a pin drag at the current map center. If IsEnableDragEndingHandel rejects the
        /// center, nothing changes and drag mode stays on.
        /// </summary>
        void DragPerserveHandle(object param)
        {
            var selPin = bMapPage.selectedPin;
            if (!IsEnableDragEndingHandel(bMapPage.MapView.Center))
            {
                return;
            }
            // The coordinate is written both to the pin and to its stored Info latitude and
            // longitude. DragCancleHandle restores from that Info, so a confirmed position
            // survives a later cancel.
            selPin.Coordinate = bMapPage.MapView.Center;
            selPin.Info.Latitude = selPin.Coordinate.Latitude;
            selPin.Info.Longitude = selPin.Coordinate.Longitude;
            // The drag panel slides back to its rest position over 50 ms. Drag mode is then left,
            // labels are redrawn for every pin that has Info, and the view bindings are released.
            bMapPage.lazyViewDragRiseView.Value.TranslateTo(0,0,50u);
            mapPageModel.IsDragPointMode = false;
            AddPileCodeText(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => (PointInfo)x.Info).ToList());
            UnBindingViewAndEvent();

           //更新拖拽-父子和拖拽-主什么的
            if (!string.IsNullOrEmpty(selPin.Info.Parent) && !"0".Equals(selPin.Info.Parent))
            {
                // A Parent of empty or "0" means the point has no parent. Otherwise the distance
                // from the parent to the moved point is stored on the moved point.
                var pinInfo = PointBLL.GetInstance().FindPointInfo(selPin.Info.Parent);
                var dist = CoordinateUtils.CalCoodinateDistance(new Coordinate(pinInfo.Latitude, pinInfo.Longitude),
                    new Coordinate(selPin.Info.Latitude, selPin.Info.Longitude)).ToString();
                _pointBll.UpdateCurrentPointChildDistance(selPin.Info.Id, dist);
            }
            // Each child of the moved point gets the distance from the moved point's new position
            // to itself.
            var pinInfos = _pointBll.GetAllPointListByPointChild(selPin.Info.Id);
            foreach (var pinI in pinInfos)
            {
                var dist = CoordinateUtils.CalCoodinateDistance(new Coordinate(selPin.Info.Latitude, selPin.Info.Longitude),
                    new Coordinate(pinI.Latitude, pinI.Longitude)).ToString();
                _pointBll.UpdateCurrentPointChildDistance(pinI.Id, dist);
            }
        }

        /// <summary>
        /// Cancels a pin drag; outside drag mode it returns at once. The default parameter lets it
        /// run both as a command and as a direct call.
        /// </summary>
        void DragCancleHandle(object param = null)
        {
            if (mapPageModel.IsDragPointMode)
            {
                // The panel is animated back only when it is actually offset.
                if(bMapPage.lazyViewDragRiseView.Value.TranslationY != 0) bMapPage.lazyViewDragRiseView.Value.TranslateTo(0,0,50u);
            }
            else
            {
                return;
            }
                 
            mapPageModel.IsDragPointMode = false;
            AddPileCodeText(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => (PointInfo)x.Info).ToList());
            UnBindingViewAndEvent();
            var selPin = bMapPage.selectedPin;
            // The pin returns to the coordinate stored in its Info, and DragPositionChanged is
            // given that restored coordinate so dependent visuals follow it.
            selPin.Coordinate = new Coordinate(selPin.Info.Latitude, selPin.Info.Longitude);
            DragPositionChanged(selPin.Coordinate);
        }

        /// <summary>
        /// Sets the revoke and redo flags from the stack counts of the given service and picks the
        /// enabled or disabled image for each button. The cast requires the concrete
        /// BnsCommandService.
        /// </summary>
        public void UpRedoAndUnRedoMode(BnsCommand.IBnsCommandService commandService)
        {
            var bnsCommandService = (BnsCommand.BnsCommandService)commandService;
            mapPageModel.IsCanRevoke = bnsCommandService.undoStack.Count > 0;
            mapPageModel.IsCanRedo = bnsCommandService.redoStack.Count > 0;
            mapPageModel.SurveyUndoImagePath = mapPageModel.IsCanRevoke ? "BrataLix.Images.revoke.png" : "BrataLix.Images.unrevoke.png";
            mapPageModel.SurveyRedoImagePath = mapPageModel.IsCanRedo ? "BrataLix.Images.redo.png" : "BrataLix.Images.unredo.png";
        }

        /// <summary>
        /// Splits the transform sub-points linked to pointIds by whether each one's parent is in
        /// pointIds. Those whose parent is in the list are returned; a null or empty lookup returns
        /// an empty list.
        /// </summary>
        private List<string> DealRelationTransform(List<string> pointIds)
        {
            var retList = new List<string>();
            var transformSubPoints = _pointBll.GetRelationTransformListByPointId(pointIds);
            if (transformSubPoints==null || transformSubPoints.Count<1)
            {
                return retList;
            }

            var updateTransforms = new List<string>();
            foreach (var info in transformSubPoints)
            {
                if (pointIds.Contains(info.Parent))
                {
                    retList.Add(info.Id);
                }
                else
                {
                    // A sub-point whose parent lies outside pointIds is detached. Its pin is
                    // re-placed next to its main pin, and its sub-rod id is cleared in the store.
                    updateTransforms.Add(info.Id);
                }
            }

            var pins = bMapPage.MapView.Pins.Where(x => x.Info!=null && updateTransforms.Contains(x.Info.Id)).ToList();
            foreach (var item in pins)
            {
                var mainRodId = transformSubPoints.Find(x => x.Id == item.Info.Id).Parent;

                var mainPin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info!=null && x.Info.Id == mainRodId);
                // The detached pin sits 0.00005 degrees north and east of its main pin. For
                // example, a main pin at (30.0, 120.0) puts it at (30.00005, 120.00005), so the
                // two markers do not overlap.
                item.Coordinate = new Coordinate(mainPin.Coordinate.Latitude + 0.00005,
                    mainPin.Coordinate.Longitude + 0.00005);
            }
            // Every detached id is cleared, including ids with no pin currently on the map.
            _pointBll.UpdateSubRodIdNull(updateTransforms);
            return retList;
        }

        /// <summary>
        /// Renumbers pile codes that clash among the given points. Mode 1 is reform survey and mode
        /// 0 is normal. Any failure is logged together with the point ids.
        /// </summary>
        private void DealRepeatPileCode(List<string> pointIds)
        {
            try
            {
                var surveyMode = mapPageModel.IsReformSurveyMode ? 1 : 0;
                var repeats = _pointBll.GetRepeatCodeCellPointList(pointIds,surveyMode);
                if (repeats != null && repeats.Count > 0)
                {
                    // New codes are generated against every pile code already in the survey for
                    // the same mode.
                    var allCodes = _pointBll.GetAllPileCodeAndNameListBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId,surveyMode);
                    var codes = allCodes?.Select(x => x.FormValue).ToList();
                    var updateList = new List<CellModelInfoForPoint>();
                    foreach (var item in repeats)
                    {
                        var newValue = _pointBll.GenNewPileCode(item.FormValue, codes);
                        item.FormValue = newValue;
                        updateList.Add(item);
                        // Each new code is added to the working list so that the next repeat in
                        // the same batch cannot receive it too.
                        codes.Add(newValue);
                    }
                    // All renumbered cells are saved in one batch after the loop.
                    _pointBll.UpdateAllCellList(updateList);
                }
            }
            catch (Exception exc)
            {
                var strEx = "Method:DealRepeatPileCode,Details:PointIds:" + String.Join(",",pointIds) + ",ex:" + exc.Message + " Deal Repeat Code Point Failed";
                Logger.Logger_Error(new Exception(strEx, exc));
            }
           
        }

        /// <summary>
        /// Rebuilds the polylines and lengths that end at the given points after segments are
        /// joined. Nothing happens unless at least one point has a parent.
        /// </summary>
        private void DealUnionSegmentAndPolyline(List<PointInfo> points)
        {
            try
            {
                var parentIds = points.Where(x => x.IsExistParent)?.Select(x => x.Parent)?.ToList();
                var pointIds = points.Select(x => x.Id).ToList();
                if (parentIds != null && parentIds.Count() > 0)
                {
                    // The point ids are added to the parent ids so that the point infos for both
                    // ends of each line are loaded in one query.
                    parentIds.AddRange(pointIds);
                    var deletePoints = _pointBll.GetPointInfoListByIds(parentIds);
                    var lines = _loopBll.GetLineDetailsByEndIds(pointIds);
                    var cellModels = _loopBll.GetSegmentCellByPointIds(pointIds);
                    var distCells = _pointBll.GetCellModelByPointIds(pointIds)
                        .Where(x => x.Key == "DISTANCE").ToList();
                    var polylines = new List<Polyline>();
                    foreach (var polylineInfo in lines)
                    {
                        var polyline = InitPolylineByPointInfoList(polylineInfo, deletePoints);
                        // The length is measured between the first two points of the rebuilt
                        // polyline, taken as its start and end.
                        var start = new Coordinate(polyline.Points[0].Latitude, polyline.Points[0].Longitude);
                        var end = new Coordinate(polyline.Points[1].Latitude, polyline.Points[1].Longitude);
                        var dist = CoordinateUtils.CalCoodinateDistance(start, end).ToString();
                        // Lines that end at a house get no stored length. For other lines, the
                        // segment's LINE_LENGTH cell, found through its end id, and the end
                        // point's DISTANCE cell both take the new distance.
                        if (polylineInfo.EndType != PointTypeConsts.PointTypes["house"])
                        {
                            var mainId = DynamicModelUtils.GetFieldValueByProperty(cellModels, polylineInfo.EndId, "FormValue", "MainId");
                            cellModels.FirstOrDefault(x => x.Key == "LINE_LENGTH" && x.MainId == mainId).FormValue = dist;
                            distCells.FirstOrDefault(x => x.MainId == polylineInfo.EndId).FormValue = dist;
                        }
                        // An end pin still marked with Parent "0" is linked in memory to the
                        // line's start. A later drag of that pin then recomputes its parent
                        // distance.
                        var pinInfo = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info!=null && x.Info.Parent == "0" && x.Info.Id == polyline.Info.EndId);
                        if (pinInfo is object) pinInfo.Info.Parent = polyline.Info.StartId;
                        polylines.Add(polyline);
                    }
                    // Cells are saved only after the whole loop, and the rebuilt polylines are
                    // then handed to the map through an event.
                    _loopBll.InsertAll(cellModels);
                    _pointBll.UpdateAllCellList(distCells);
                    MapEvents.RaiseAddPolylinesEventHandler(polylines);
                }
            }
            catch (Exception exc)
            {
                var strEx = "Method:DealUnionSegmentAndPolyline,Details:PointIds:" + String.Join(",", points?.Select(x=>x.Id)) + ",ex:" + exc.Message + " Deal Union Polyline And Segment Failed";
                Logger.Logger_Error(new Exception(strEx, exc));
            }
        }

        /// <summary>
        /// Recenters on the user and then asks which navigation app to launch. UserLocationHandle
        /// is not awaited, so the action sheet can appear while its GPS alert is pending.
        /// </summary>
        async void NavigationHandle(object param)
        {
            UserLocationHandle(null);
            var action = await Application.Current.MainPage.DisplayActionSheet("请选择", "取消", null, "百度地图", "高德地图");
            // A dismissed sheet returns null, which is treated the same as choosing cancel.
            if (action == null || action == "取消")
            {
                return;
            }

            IMapNavigation mapNavi = new MapNavigation();
            // The chosen button text is passed unchanged as the app selector.
            mapNavi.StartNavigation(action,InitNaviParam());
        }

        /// <summary>
        /// Builds the route from the center pin to the selected pin, so both must be set before
        /// this is called.
        /// </summary>
        NavigationParam InitNaviParam()
        {
            var navi = new NavigationParam();

            var start = new Coordinate(bMapPage.centerPin.Coordinate.Latitude,
                bMapPage.centerPin.Coordinate.Longitude);
            var end = new Coordinate(bMapPage.selectedPin.Coordinate.Latitude,
                bMapPage.selectedPin.Coordinate.Longitude);
            // A missing survey coordinate type or "0" marks the points as BD-09, and both are
            // converted to GCJ-02. Any other value passes the coordinates through unchanged.
            if (bMapPage.ZoneInfoParamIn.SurveyCoordType is null || bMapPage.ZoneInfoParamIn.SurveyCoordType == 0.ToString())
            {
                start = CoordinateUtils.Bd09ConvertToGcj02(start);
                end = CoordinateUtils.Bd09ConvertToGcj02(end);
            }
            // Coordinates are turned into strings with the current culture's number format.
            navi.OriginLat = start.Latitude.ToString();
            navi.OriginLng = start.Longitude.ToString();
            navi.DestLat = end.Latitude.ToString();
            navi.DestLng = end.Longitude.ToString();
            return navi;
        }

        /// <summary>
        /// Leaves set-codes mode: it stops listening for blank-map clicks, releases the bindings
        /// and slides the set-codes panel back over 50 ms.
        /// </summary>
        public void CancelSetCodesHandle(object param = null)
        {
            bMapPage.MapView.BlankClicked -= SetCodesMode_BlankClicked;
            UnBindingViewAndEvent();
            bMapPage.lazySetCodesRiseView.Value.TranslateTo(0, 0, 50u);
        }
    }
}
