/*
 * Drives the map's point-correction mode: the user picks a start pin and an end pin, and the pins
 * along the single path between them are highlighted as one range. Corrections are kept as
 * ApplyCommand entries on correctService's undo stack. OnCorrectFinished writes a finished
 * correction into the pins, their connected lines and linked transformer positions, or drops the
 * command when the correction failed or was declined; CommandUndoHandle reverses the newest one
 * from its backups. ExitHandle either persists every stacked correction or undoes them all before
 * leaving, and ResetHandle restores stored original coordinates. InitCommonView and
 * InitCommonEvent prepare the map and event hooks, UnBindingViewAndEvent reverses them, and
 * selectedPinList and nearTable hold the selection state these steps share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.BnsCommand;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.CrossModal;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(BaiduMapViewModel));
        
        /// <summary>
        /// Leaves correction mode, first asking whether to keep the corrections when the undo stack
        /// is non-empty; with an empty stack it unbinds at once without any dialog.
        /// </summary>
        public async void ExitHandle(object param = null)
        {
            var undoLength = correctService.GetUndoLength();
            if (undoLength == 0)
            {
                UnBindingViewAndEvent();
                return;
            }

            var buttonText = new string[] { "保存", "不保存" };
            // Dismissing the sheet yields null and the cancel button yields its title; both keep
            // the user in correction mode with the stack untouched.
            var action = await Application.Current.MainPage.DisplayActionSheet("是否保存矫正结果?", "取消", null, buttonText);
            
            if (action == null || action == "取消")
            {
                return;
            }

            Logger.Logger_Info("Method:ExitHandle,Details:Save Correct point stard");
            var needUpdateDataPoint = new List<PointInfo>();
            // Runs until the undo stack is empty, so every pass must shrink it: the save branch
            // pops one command directly, and the other branch reverts the newest command through
            // CommandUndoHandle. When not saving, needUpdateDataPoint stays empty and the save
            // loop below does nothing.
            while (correctService.GetUndoLength() != 0)
            {
                if (action == buttonText[0])
                {
                    // Commands come off newest first; only the pins' Info objects are gathered,
                    // carrying whatever coordinates the pins hold now rather than the command's
                    // backups.
                    var cmdUndo = (ApplyCommand)((BnsCommandService)correctService).undoStack.Pop();
                    var correctedPins = cmdUndo.selected;

                    foreach (var pin in correctedPins)
                    {
                        var pointInfo = (PointInfo)pin.Info;

                        // Stamps each point with the current survey mode: 1 in reform survey mode,
                        // 0 otherwise.
                        pointInfo.ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
                        // A pin moved by several commands appears once per command; the Id check
                        // keeps one entry, so three commands over the same point give one save.
                        if (!needUpdateDataPoint.Exists(x => x.Id == pointInfo.Id))
                        {
                            needUpdateDataPoint.Add(pointInfo);
                        }
                    }
                }
                else
                {
                    CommandUndoHandle();
                }
            }

            // Each kept point is saved, then its corrected coordinate, and every polyline starting
            // or ending at it is updated so stored lines follow the moved point.
            foreach (PointInfo point in needUpdateDataPoint)
            {

                _pointBll.SavePointEntity(point);

                //保存点的矫正坐标
                _pointBll.SaveCellModelForPointCoordinate(point, false);
                // A transformer point in this list is logged as an error but is still saved.
                if (point.Type == "transformer")
                {
                    Logger.Logger_Error(new Exception("台变异常数据产生:ExitHandle"));
                }

                // If there are no polylines the line update is skipped for this point.
                if (bMapPage.MapView.Polylines == null)
                {
                    continue;
                }

                var readyUpdateLine = bMapPage.MapView.Polylines.Where(x => x.Info != null
                    && (x.Info.EndId == point.Id || x.Info.StartId == point.Id)).ToList();

                _mapBll.UpdatePolylines(readyUpdateLine);                
            }

            UnBindingViewAndEvent();
            Logger.Logger_Info("Method:ExitHandle,Details:Save Correct point success");
        }

        /// <summary>
        /// 重置进要校正的点至最初状态
        /// </summary>
        /// <param name="param"></param>
        public async void ResetHandle(object param)
        {
            var action = await Application.Current.MainPage.DisplayAlert("提示", "是否重置为最初状态?", "是", "否");

            if (!action)
            {
                return;
            }

            // Stored points needing a reset are looked up for this survey and the current reform
            // flag, 1 in reform survey mode and 0 otherwise.
            var reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            var resetPointList = _pointBll.GetNeedResetPointList(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);

            // With nothing stored to reset, the reset happens only on the map: every stacked
            // command is undone to put the pins back before the service and selection are cleared.
            if (resetPointList == null || resetPointList.Count == 0)
            {
                while (correctService.GetUndoLength() != 0)
                {
                    CommandUndoHandle();
                }

                correctService.Reset();
                InitCorrectModelPin();
                return;
            }

            Logger.Logger_Info("Method:ResetHandle,Details:Save Correct, Reset Handle start");
            // The Ids go to ResetCoordinateAndGetPoint, and the points it returns drive the loop;
            // their Latitude and Longitude become the pins' new position.
            resetPointList = _pointBll.ResetCoordinateAndGetPoint(resetPointList.Select(x => x.Id).ToList());
            foreach (PointInfo point in resetPointList)
            {
                //保存点的矫正坐标
                _pointBll.SaveCellModelForPointCoordinate(point, false);
                if (point.Type == "transformer")
                {
                    Logger.Logger_Error(new Exception("台变异常数据产生:ResetHandle"));
                }

                // The pin with the same Id is moved, its Info coordinates are kept in step, and
                // connected lines and the map label are refreshed to match.
                var pin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info?.Id == point.Id);
                var originalCoordinate = new Coordinate(point.Latitude, point.Longitude);
                pin.Coordinate = originalCoordinate;
                pin.Info.Latitude = originalCoordinate.Latitude;
                pin.Info.Longitude = originalCoordinate.Longitude;

                _mapBll.UpdateUnionLineCoordinate(point.Id, originalCoordinate, bMapPage.MapView.Polylines);
                MapEvents.RaiseUpdateMapTextEventHandler((PointInfo)pin.Info);

                // If there are no polylines the line update is skipped for this point.
                if (bMapPage.MapView.Polylines == null)
                {
                    continue;
                }

                var readyUpdateLine = bMapPage.MapView.Polylines.Where(x =>
                    x.Info != null && (x.Info.EndId == point.Id || x.Info.StartId == point.Id)).ToList();

                _mapBll.UpdatePolylines(readyUpdateLine);
            }

            var resetIds = resetPointList.Select(c => c.Id).ToList();
            // Transformer positions tied to the reset points are recomputed once for all Ids after
            // the loop.
            _mapBll.UpdateUnionTransformerPosition(resetIds, bMapPage.MapView.Pins);
            Logger.Logger_Info("Method:ResetHandle,Details:Save Correct, Reset Handle success");

            // Both paths end by resetting correctService and clearing the selection, which also
            // refreshes the tips and the undo button.
            correctService.Reset();
            InitCorrectModelPin();
        }

        #region Init Common View And Event

        /// <summary>
        /// The correction flag is set before InitCommonView, which reads IsCorrectedModel to decide
        /// whether to remove the center pin and circle.
        /// </summary>
        private void InitCorrectModeView()
        {
            mapPageModel.IsCorrectedModel = true;
            InitCorrectModelPin();
            InitCommonView();
        }

        /// <summary>
        /// 选择要矫正的点
        /// </summary>
        /// <param name="selectedPin"></param>
        public void CorrectPointSelected(Pin selectedPin)
        {
            // When two or more pins are selected but apply is not enabled, a new click starts
            // over: highlighted images are reverted and the list emptied before the click is
            // handled as a first pick.
            if (!mapPageModel.IsCanApplyCorrect && selectedPinList.Count >= 2)
            {
                //重选择时，选中欲矫正的点，在选择第二个点，
                RevertSelectedPointsImage(selectedPinList);
                selectedPinList.Clear();
            }
                      
            PinInfo pointInfo = selectedPin.Info;

            // Clicks are ignored on pins without Info, on feature and transformer pins, on pins
            // already selected, and while two or more pins are selected; with apply enabled, this
            // holds a complete range until a blank click or InitCorrectModelPin clears it.
            if (pointInfo == null || pointInfo.Type == PointTypeEnum.feature.ToString() || pointInfo.Type == PointTypeEnum.transformer.ToString() || selectedPinList.Exists(x => x == selectedPin) || selectedPinList.Count > 1)
            {
                return;
            }

            // First pick: the pin becomes the start, shows the selected image for its type, and
            // the tip asks for the end pin.
            if (selectedPinList.Count == 0)
            {
                mapPageModel.TipsText = "请选择校正终点";
                var isDashed = false;
                var typeValue = _pointBll.GetRodeAndFetaureTypeValue(pointInfo.Id, pointInfo.Type, ref isDashed, mapPageModel.IsOpenSwitchEquip);
                selectedPin.Image = ResourceUtils.GetSelectedPinImageSource(pointInfo.Type, typeValue, isDashed);
                selectedPinList.Add(selectedPin);
            }
            else
            {
                //选择第二个pin后
                var pins = PathSearch.FindPath(selectedPinList[0], selectedPin, nearTable);
                // Exactly one path through nearTable must join the start and the clicked pin; no
                // path or several paths reject the pick and keep the start selected.
                if (pins.Count != 1)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("该点无法选择", false));
                    return;
                }

                // Path pins not yet in the list are highlighted and appended after the start pin,
                // and the save button switches to its can-apply image.
                var newRangerPins = pins[0].Where(x => !selectedPinList.Contains(x));
                foreach (var pin in newRangerPins)
                {
                    var isDashed = false;
                    var typeValue = _pointBll.GetRodeAndFetaureTypeValue(pin.Info.Id, pin.Info.Type, ref isDashed, mapPageModel.IsOpenSwitchEquip);
                    pin.Image = ResourceUtils.GetSelectedPinImageSource(pin.Info.Type, typeValue, isDashed);
                    selectedPinList.Add(pin);
                    mapPageModel.CorrectSaveImageName = "BrataLix.Images.canapply.png";
                }

                // Hiding the tips and enabling apply marks the range as complete.
                mapPageModel.IsShowTips = false;
                mapPageModel.IsCanApplyCorrect = true;
            }
        }

        /// <summary>
        /// A click on empty map clears the current selection.
        /// </summary>
        public void CorrctedModel_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            InitCorrectModelPin();
        }

        /// <summary>
        /// 初始化校正PIN点
        /// </summary>
        public void InitCorrectModelPin()
        {
            // Clears the selection and its highlighting and puts tips and buttons back to the
            // start-point state; it also runs after a failed or declined correction.
            RevertSelectedPointsImage(selectedPinList);
            selectedPinList.Clear();
            InitTipsAndButton();
        }

        public void InitTipsAndButton()
        {
            mapPageModel.TipsText = "请选择校正起点";
            mapPageModel.IsShowTips = true;
            mapPageModel.IsCanApplyCorrect = false;
            // Undo is enabled whenever the stack holds a command; the undo image switches to
            // canundo at exactly one command and back to the plain undo image at zero, while with
            // two or more it keeps whatever image it already shows.
            mapPageModel.IsCanUndoCorrect = correctService.GetUndoLength() != 0;
            if (correctService.GetUndoLength() == 1)
            {
                mapPageModel.CorrectCancelImageName = "BrataLix.Images.canundo.png";
            }
            else if (!mapPageModel.IsCanUndoCorrect)
            {
                mapPageModel.CorrectCancelImageName = "BrataLix.Images.undo.png";
            }
            // The save button returns to its plain apply image until a full range is picked.
            mapPageModel.CorrectSaveImageName = "BrataLix.Images.apply.png";
        }

        /// <summary>
        /// Hides the survey controls and locks every pin against dragging; outside drag-point mode
        /// it builds nearTable from the pins on the map now, so pins added later are absent from
        /// path search until this runs again.
        /// </summary>
        private void InitCommonView()
        {
            mapPageModel.IsShowMapDragBtn = false;
            mapPageModel.LocationBtnBool = false;
            mapPageModel.IsShowRightSidebar = false;
            mapPageModel.IsSurveyMode = false;
            mapPageModel.LocationShowBtn = false;

            if (mapPageModel.IsCorrectedModel || mapPageModel.IsBranchModel)
                RemoveCenterPinAndCircle(); //进矫正模式不显示固定的PIN点

            foreach (Pin pin in bMapPage.MapView.Pins)
            {
                pin.Draggable = false;
            }

            if (!mapPageModel.IsDragPointMode)
            {
                InitTipsView();
                nearTable = PathSearch.BuildNearTable(bMapPage.MapView.Pins);
            }
        }

        /// <summary>
        /// Normal map handlers are detached first; outside drag-point mode pin clicks are routed to
        /// PointClicked_CorrectedAndBranchModel and location updates are detached, all of which
        /// UnBindingViewAndEvent reverses.
        /// </summary>
        private void InitCommonEvent()
        {
            UnbindingMapEvent();
            bMapPage.MapView.StatusChanged += Mapview_StatusChanged;
            if (!mapPageModel.IsDragPointMode)
            {
                MapEvents.ClickMapPinEventHandler += PointClicked_CorrectedAndBranchModel;
                bMapPage.MapView.LocationService.LocationUpdated -= bMapPage.LocationService_LocationUpdated;
            }
        }

        /// <summary>
        /// Each mode flag is checked on its own rather than as else-if, so a pin click reaches
        /// every handler whose flag is set.
        /// </summary>
        private void PointClicked_CorrectedAndBranchModel(object sender, MapPinEventArgs args)
        {
            Pin selectedPin = args.MapPin;

            if (mapPageModel.IsCorrectedModel)
            {
                CorrectPointSelected(selectedPin);
            }

            if (mapPageModel.IsBranchModel)
            {
                BranchPointSelected(selectedPin);
            }

            if (mapPageModel.IsSetCodesMode)
            {
                SetCodesPointSelected(selectedPin);
            }

            if (mapPageModel.IsSetLoopsMode)
            {
                SetLoopsPointSelected(selectedPin);
            }
        }
        #endregion

        #region UnBinding View And Event

        /// <summary>
        /// The blank-click handler is removed for the first mode flag found set, in the order
        /// correction, branch, codes, loops; this has to happen before the flags are cleared below.
        /// </summary>
        private void UnBindingViewAndEvent()
        {
            if (mapPageModel.IsCorrectedModel)
            {
                bMapPage.MapView.BlankClicked -= CorrctedModel_BlankClicked;
            }
            else if (mapPageModel.IsBranchModel)
            {
                bMapPage.MapView.BlankClicked -= BranchModel_BlankClicked;
            }
            else if (mapPageModel.IsSetCodesMode)
            {
                bMapPage.MapView.BlankClicked -= SetCodesMode_BlankClicked;
            }
            else if (mapPageModel.IsSetLoopsMode)
            {
                bMapPage.MapView.BlankClicked -= SetLoopsMode_BlankClicked;
            }

            mapPageModel.LocationBtnBool = true;
            mapPageModel.IsShowRightSidebar = true;
            mapPageModel.IsSurveyMode = true;
            mapPageModel.IsShowMapDragBtn = true;
            // Selection, tips and all four mode flags are reset only outside drag-point mode; the
            // center pin and circle are re-added unless the circle is still on the map.
            if (!mapPageModel.IsDragPointMode)
            {
                bMapPage.MapView.LocationService.LocationUpdated += bMapPage.LocationService_LocationUpdated;
                RevertSelectedPointsImage(selectedPinList);
                selectedPinList.Clear();
                mapPageModel.TipsText = string.Empty;
                mapPageModel.IsShowTips = false;
                mapPageModel.IsCorrectedModel = false;
                mapPageModel.IsBranchModel = false;
                mapPageModel.IsSetCodesMode = false;
                mapPageModel.IsSetLoopsMode = false;
                mapPageModel.LocationShowBtn = true;

                if (!bMapPage.MapView.Circles.Contains(bMapPage.centerCircle))
                {
                    AddCenterPinAndCircle();
                }               
            }
           
            // The mode's StatusChanged and pin-click handlers are detached and the normal map
            // events are rebound through InitMapEvent.
            bMapPage.MapView.StatusChanged -= Mapview_StatusChanged;
            MapEvents.ClickMapPinEventHandler -= PointClicked_CorrectedAndBranchModel;
            InitMapEvent();

            // Dragging is re-enabled for pins with Info except transformer and marker pins, and
            // LastPoint is re-pointed at the pin's Info object with the same Id.
            foreach (Pin pin in bMapPage.MapView.Pins?.Where(x => x.Info != null && x.Info.Type != PointTypeEnum.transformer.ToString() && x.Info.Type != UnionTypeEnum.marker.ToString()))
            {
                if (LastPoint?.Id == pin.Info.Id)
                {
                    LastPoint = (PointInfo)pin.Info;
                }

                pin.Draggable = true;
            }
        }
        #endregion

        /// <summary>
        /// Creates the tips corner view once; later calls keep the existing one.
        /// </summary>
        private void InitTipsView()
        {
            if (mapPageModel.CornerView != null)
            {
                return;
            }
            mapPageModel.CornerView = new CornredView
            {
                HorizontalOptions = LayoutOptions.Center,
                BorderRadius = 4,
                BorderColor = Color.FromRgba(100, 100, 100, 200),
                BackgroundColor = Color.FromRgba(255, 255, 255, 0),
                HeightRequest = 40,
                WidthRequest = 150
            };
        }

        /// <summary>
        /// Reverts the newest correction and does nothing on an empty stack.
        /// </summary>
        private void CommandUndoHandle()
        {
            var undoLength = correctService.GetUndoLength();

            if (undoLength <= 0)
            {
                return;
            }

            // The top command is read before Undo so its selected pins and backups remain
            // available while the pins are moved back.
            var cmdUndo = (ApplyCommand)((BnsCommandService)correctService).undoStack.Top();
            
            correctService.Undo();

            foreach (var pin in cmdUndo.selected)
            {
                // Each pin takes the OriginalCoordinate of the backup with its Id, and its Info,
                // connected lines and map label are updated to match.
                var back = cmdUndo.backups.FirstOrDefault(x => x.PointId == pin.Info.Id);
                pin.Coordinate = back.OriginalCoordinate;
                pin.Info.Latitude = back.OriginalCoordinate.Latitude;
                pin.Info.Longitude = back.OriginalCoordinate.Longitude;

                _mapBll.UpdateUnionLineCoordinate(pin.Info.Id, back.OriginalCoordinate, bMapPage.MapView.Polylines);
                MapEvents.RaiseUpdateMapTextEventHandler((PointInfo)pin.Info);
            }

            // Linked transformer positions are recomputed once for every point the command backed
            // up.
            var selectedIds = cmdUndo.backups.Select(b => b.PointId).ToList();
            _mapBll.UpdateUnionTransformerPosition(selectedIds, bMapPage.MapView.Pins);
        }

        /// <summary>
        /// Completes the correction held in applyCommand: closes the custom modal, then either
        /// rejects the result or writes it into the pins.
        /// </summary>
        private async void OnCorrectFinished(IList<Coordinate> result, CorrectType type, double R2)
        {
            CrossModalViewFactory.Current.PopCustomModal();

            // For the along-road type, R2 of -1, -2 and -3 mark failure, network loss and timeout,
            // as the dialog texts say; each drops the newest command from the undo stack and
            // clears the selection.
            if (type == CorrectType.AgainstWay && R2 == -1d)
            {
                await Application.Current.MainPage.DisplayAlert("提示", "沿路矫正失败，请稍后重试", "确定");
                ((BnsCommandService)correctService).undoStack.Pop();
                InitCorrectModelPin();

                return;
            }

            if (type == CorrectType.AgainstWay && R2 == -2d)
            {
                await Application.Current.MainPage.DisplayAlert("提示", "沿路矫正失败，网络中断，请连接网络", "确定");
                ((BnsCommandService)correctService).undoStack.Pop();
                InitCorrectModelPin();

                return;
            }

            if (type == CorrectType.AgainstWay && R2 == -3d)
            {
                await Application.Current.MainPage.DisplayAlert("提示", "沿路矫正失败，连接超时，请稍后重试", "确定");
                ((BnsCommandService)correctService).undoStack.Pop();
                InitCorrectModelPin();
                return;
            }

            // result is paired by index with backups and selected, so a count mismatch returns
            // without touching the pins or the stack.
            var cmdUndo = (ApplyCommand)applyCommand;
            if (result.Count != cmdUndo.backups.Count)
            {
                return;
            }

            // For the average type a fit below 0.3 asks for confirmation, so 0.25 prompts while
            // 0.3 goes straight on; declining drops the command as in the failure cases.
            if (type == CorrectType.Average && R2 < 0.3)
            {
                var action = await Application.Current.MainPage.DisplayAlert("提示", "当前矫正误差较大是否继续矫正？", "是", "否");
                if (!action)
                {
                    ((BnsCommandService)correctService).undoStack.Pop();
                    InitCorrectModelPin();
                    return;
                }
            }

            // Entry i of result becomes both the stored corrected coordinate of backups[i] and the
            // position of selected[i], and that point's Info, lines and label follow.
            for (int i = 0; i < result.Count; i++)
            {
                cmdUndo.backups[i].CorrectedCoordinate = result[i];
                cmdUndo.selected[i].Coordinate = result[i];
                var pointInfo = cmdUndo.selected[i].Info;
                pointInfo.Latitude = result[i].Latitude;
                pointInfo.Longitude = result[i].Longitude;
                _mapBll.UpdateUnionLineCoordinate(pointInfo.Id, result[i], bMapPage.MapView.Polylines);
                MapEvents.RaiseUpdateMapTextEventHandler((PointInfo)pointInfo);
            }

            // Linked transformers are repositioned once for all moved points, then tips and
            // buttons are refreshed so the undo button reflects the current stack length.
            var selectedIds = cmdUndo.backups.Select(b => b.PointId).ToList();
            _mapBll.UpdateUnionTransformerPosition(selectedIds, bMapPage.MapView.Pins);
            InitTipsAndButton();
        }
    }
}
