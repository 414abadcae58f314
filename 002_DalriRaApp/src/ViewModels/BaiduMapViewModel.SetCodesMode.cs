/*
 * Handles several map interactions for survey recording. It keeps the undo/redo command stacks in
 * step, picks a start and end device along a path so their codes can be filled in, shows and hides
 * the survey centre pin and circle, handles navigation points and keeps line distance labels
 * current. Undo/redo entries are SurveyRevokeCommand objects held in one of two services, normal
 * or reform, chosen by survey type. The code-setting mode needs StartSetCodesMode to run first,
 * because that call builds the lazy code list and hooks the blank-click handler. After that,
 * SetCodesPointSelected and SetCodesMode_BlankClicked both read and change the shared
 * selectedPinList and mapPageModel.SetCodesInfo.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.CrossModal;
using DalriRa.App.DAL;
using DalriRa.App.Events;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.Utils;
using DalriRa.App.BnsCommand;
using DalriRa.App.BLL;

namespace DalriRa.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        #region （测录）撤销重做功能

        /// <summary>
        /// Returns true when any string in extraInfos equals a dictionary key of any command in the
        /// redo or undo stack. A null or empty list returns false. The casts require the service to
        /// be a BnsCommandService holding only SurveyRevokeCommand entries, otherwise an
        /// InvalidCastException is thrown.
        /// </summary>
        private bool ResetStackByExtraInfos(List<string> extraInfos, IBnsCommandService commandService)
        {
            if (extraInfos == null || extraInfos.Count < 1) return false;
            //获取撤销重做所有命令对象
            var reorUndoStack = ((BnsCommandService)commandService).redoStack.Select(x => (SurveyRevokeCommand)x).ToList();
            reorUndoStack.AddRange(((BnsCommandService)commandService).undoStack.Select(x => (SurveyRevokeCommand)x).ToList());
            var resultDic = new List<string>();
            foreach (var command in reorUndoStack)
            {
                resultDic.AddRange(command.dictionary.Keys.ToList());
            }
            // For example, stored keys ["a","b"] and extraInfos ["b","c"] intersect in ["b"], so
            // the result is true.
            return resultDic.Intersect(extraInfos).Count() > 0;
        }
        /// <summary>
        /// 改造台区专用
        /// </summary>
        private bool ResetStackByTransformer(List<string> extraInfos, IBnsCommandService commandService)
        {
            // Unlike ResetStackByExtraInfos, this compares against the commands' own extraInfos
            // lists rather than their dictionary keys.
            if (extraInfos == null || extraInfos.Count < 2) return false;//主台区与配变数只能有一条
            //获取所有撤销重做命令对象
            var reorUndoStack = ((BnsCommandService)commandService).redoStack.Select(x => (SurveyRevokeCommand)x).ToList();
            reorUndoStack.AddRange(((BnsCommandService)commandService).undoStack.Select(x => (SurveyRevokeCommand)x).ToList());
            // Only commands carrying more than one extra info take part. For example, an input of
            // ["T1","P3"] and a stored command with ["T1","P9"] share "T1" and give true.
            var commands = reorUndoStack.Where(x => x.extraInfos != null && x.extraInfos.Count > 1);
            var resultDic = new List<string>();
            foreach (var command in commands)
            {
                resultDic.AddRange(command.extraInfos);
            }
            return resultDic.Intersect(extraInfos).Count() > 0;
        }
        /// <summary>
        /// 刷新（撤销，重做）命令中的修改值
        /// </summary>
        private void UpDateStack(SetRevokeCommandEventArgs args)
        {
            // Any survey type other than Normal goes to the reform service.
            IBnsCommandService revokeService = args.surveyType == SurveyType.Normal ? MapBaseViewModel.normalRevokeService : MapBaseViewModel.reformRevokeService;
            var reorUndoStack = ((BnsCommandService)revokeService).redoStack.Select(x => (SurveyRevokeCommand)x).ToList();
            reorUndoStack.AddRange(((BnsCommandService)revokeService).undoStack.Select(x => (SurveyRevokeCommand)x).ToList());
            // Only the first key of args.dictionary is used. Every stored command, undo or redo,
            // that holds that key has its value overwritten in place with the new value.
            var key = args.dictionary.FirstOrDefault().Key;
            foreach (var command in reorUndoStack)
            {
                if (command.dictionary.Keys.Contains(key))
                {
                    command.dictionary[key] = args.dictionary[key];
                }
            }
        }

        private void SetRevokeCommandStack(SetRevokeCommandEventArgs args)
        {
            // The service is picked the same way as in UpDateStack, so a command is recorded and
            // later refreshed in the same stack.
            IBnsCommandService revokeService = args.surveyType == SurveyType.Normal ? MapBaseViewModel.normalRevokeService : MapBaseViewModel.reformRevokeService;
            var Command = new SurveyRevokeCommand
            {
                dictionary = args.dictionary,
                state = args.state,
                extraInfos = args.extraInfos,
                unionIds = args.unionIds
            };
            // The command is recorded before the undo/redo mode is refreshed from the service's
            // updated stacks.
            revokeService.RecordingCommand(Command);
            UpRedoAndUnRedoMode(revokeService);
        }
        #endregion

        #region （设备核对）获取设备编码模式
        public void StartSetCodesMode()
        {
            // The reform flag is 1 in reform survey mode and 0 otherwise, and it selects which
            // pile codes are loaded.
            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            // The Lazy wrapper delays the code query until the first pick needs a code. A new Lazy
            // is built each time the mode starts, so each session reads current data.
            this.cellModelForPointCode = new Lazy<List<CellModelInfoForPoint>>(() => _pointBll.GetAllPileCodeAndNameListBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag));

            // The mode flag is set before events and views are initialised, and the view-raise
            // event is sent last.
            mapPageModel.IsSetCodesMode = true;
            InitSetCodesModeEvent();
            InitSetCodesModeView();
            MapEvents.RaiseSetCodesRiseViewEventHandle();
        }
        private void InitSetCodesModeEvent()
        {
            InitCommonEvent();
            bMapPage.MapView.BlankClicked += SetCodesMode_BlankClicked;
        }
        private void InitSetCodesModeView()
        {
            InitCommonView();
            mapPageModel.IsShowStartLabel = false;
            mapPageModel.IsShowEndLabel = false;
        }
        /// <summary>
        /// A blank map tap resets the whole selection, so the user can pick a new start point.
        /// </summary>
        private void SetCodesMode_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            // Images are restored before Clear, because the revert needs the pins still in the
            // list.
            RevertSelectedPointsImage(selectedPinList);
            selectedPinList.Clear();

            // A fresh BatchSetCodesModel drops both the start and end codes from the earlier pick.
            mapPageModel.SetCodesInfo = new BatchSetCodesModel();
            mapPageModel.IsShowStartLabel = false;
            mapPageModel.IsShowEndLabel = false;
        }
        private void SetCodesPointSelected(Pin selectedPin)
        {
            if (selectedPin == null || selectedPin.Info == null)
                return;

            PinInfo PointInfo = selectedPin.Info;
            // Feature and transformer pins cannot be picked and only raise a toast.
            if (PointInfo.Type == "feature" || PointInfo.Type == "transformer")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("该点无法选择", false));
                return;
            }

            var newSelectPin = selectedPinList.Exists(x => x == selectedPin);
            // Re-tapping a selected pin does nothing. Once an end point has been picked the list
            // holds at least start and end, so further taps are ignored until a blank tap clears
            // it.
            if (newSelectPin || selectedPinList.Count > 1)
                return;

            if (selectedPinList.Count == 0)
            {
                bool flag = false;
                // The flag is passed by reference and filled in by the lookup, then used to choose
                // the highlighted image.
                string typeValue = _pointBll.GetRodeAndFetaureTypeValue(PointInfo.Id, PointInfo.Type, ref flag, mapPageModel.IsOpenSwitchEquip);
                selectedPin.Image = ResourceUtils.GetSelectedPinImageSource(PointInfo.Type, typeValue, flag);
                // The start code is found in the lazy list by matching the pin Id against the
                // MainId property and taking FormValue. The first read here runs the deferred
                // query.
                selectedPinList.Add(selectedPin);
                //起点设备编码赋值
                mapPageModel.SetCodesInfo.StartPointCode =DynamicModelUtils.GetFieldValueByProperty(cellModelForPointCode.Value,PointInfo.Id, "MainId", "FormValue");
                mapPageModel.IsShowStartLabel = true;
            }
            else
            {
                // The second pick must reach the start pin through exactly one path in nearTable.
                // No path, or more than one, is rejected with a toast. On success the end code is
                // looked up the same way as the start code.
                var pathResult = PathSearch.FindPath(selectedPinList[0], selectedPin, nearTable);
                if (pathResult.Count != 1)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("该点无法选择", false));
                    return;
                }
                // Pins of the path not yet selected are highlighted and added, including the end
                // pin. For example, start A and path [A,B,C] add B and C, giving [A,B,C].
                IEnumerable<Pin> tmpSelectedList = pathResult[0].Where(x => !selectedPinList.Contains(x));
                foreach (Pin tmp in tmpSelectedList)
                {
                    bool isOpenSwitchEquip = false;
                    string typeValue = _pointBll.GetRodeAndFetaureTypeValue(tmp.Info.Id, tmp.Info.Type, ref isOpenSwitchEquip, mapPageModel.IsOpenSwitchEquip);
                    tmp.Image = ResourceUtils.GetSelectedPinImageSource(tmp.Info.Type, typeValue, isOpenSwitchEquip);
                    selectedPinList.Add(tmp);
                }
                //赋值终点设备编码
                mapPageModel.SetCodesInfo.EndPointCode =DynamicModelUtils.GetFieldValueByProperty(cellModelForPointCode.Value,PointInfo.Id, "MainId", "FormValue");
                mapPageModel.IsShowEndLabel = true;
            }
        }
        #endregion

        #region 测录模式
        /// <summary>
        /// Removes every survey overlay that AddCenterPinAndCircle can add: centre pin, circles,
        /// both distance lines and texts, and the GNSS pin.
        /// </summary>
        private void RemoveCenterPinAndCircle()
        {
            MapEvents.RaiseRemovePinEventHandler(bMapPage.centerPin);
            bMapPage.MapView.Circles.Clear();
            bMapPage.MapView.Polylines.Remove(bMapPage.distanceLine);
            bMapPage.MapView.Polylines.Remove(bMapPage.deviceDistanceLine);
            MapEvents.RaiseRemoveTextEventHandler(bMapPage.distanceText);
            MapEvents.RaiseRemoveTextEventHandler(bMapPage.deviceDistanceText);
            RemoveGnssPin();
        }
        private void AddCenterPinAndCircle()
        {
            // The centre pin is moved to the current local position and added only if it is not
            // already on the map, and it is made non-clickable.
            InitialMapCenterPin(bMapPage.localPosition);
            if (!bMapPage.MapView.Pins.Contains(bMapPage.centerPin))
            {
                bMapPage.centerPin.Clickable = false;
                MapEvents.RaiseAddPinEventHandler(bMapPage.centerPin);
            }

            // Clearing first keeps exactly one circle on the map.
            bMapPage.MapView.Circles.Clear();
            bMapPage.MapView.Circles.Add(bMapPage.centerCircle);
            // The distance line and its text are shown only once the line has points.
            if (bMapPage.distanceLine.Points != null)
            {
                bMapPage.MapView.Texts.Add(bMapPage.distanceText);
                bMapPage.MapView.Polylines.Add(bMapPage.distanceLine);
            }

            // The device distance line and the GNSS pin are added only when ShowsGnssPin is true.
            if (!ShowsGnssPin)
                return;

            if (bMapPage.deviceDistanceLine.Points != null)
            {
                bMapPage.MapView.Texts.Add(bMapPage.deviceDistanceText);
                bMapPage.MapView.Polylines.Add(bMapPage.deviceDistanceLine);
            }

            AddGnssPin();
        }

        /// <summary>
        /// Redraws pin images from stored type values for the current survey.
        /// </summary>
        public void UpdateMapRodView()
        {
            int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            var typeValueArr=_pointBll.GetTypeValueForPointBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
            // In switch-equipment mode only SWITCHGEAR_TYPE entries with a non-empty value other
            // than "0" are kept, otherwise only ROD_TYPE entries. In both modes the image is
            // requested with type "rod".
            if (mapPageModel.IsOpenSwitchEquip)
                typeValueArr = typeValueArr?.Where(x => x.Key == "SWITCHGEAR_TYPE" && !string.IsNullOrEmpty(x.FormValue) && x.FormValue != "0")?.ToList();
            else
                typeValueArr = typeValueArr?.Where(x => x.Key == "ROD_TYPE")?.ToList();
            if (typeValueArr == null || typeValueArr.Count <= 0)
                return;
            foreach (var typeValue in typeValueArr)
            {
                // Pins are matched by Info.Id against MainId, and values with no pin on the map
                // are skipped.
                var pin = bMapPage.MapView.Pins.FirstOrDefault(o => o.Info != null && o.Info.Id == typeValue.MainId);
                if (pin == null)
                    continue;
                pin.Image = ResourceUtils.GetNormalPinImageSource("rod", typeValue.FormValue, mapPageModel.IsOpenSwitchEquip);
            }
        }
        #endregion

        public void UpdateSurveyCircle()
        {
            // When the circle is shown it gets a light fill at 20% alpha and the hide flag is
            // removed. Otherwise it becomes transparent and "true" is stored under a key built
            // from the zone MainId, so the choice is kept per zone.
            if (mapPageModel.IsShowSurveyCircle)
            {
                bMapPage.centerCircle.FillColor = Color.FromHex("C6E2FF").MultiplyAlpha(0.2);
                SharedPreferencesProxy.GetInstance().RemoveFunc("hide_survey_circle_" + bMapPage.ZoneInfoParamIn.MainId);
            }
            else
            {
                bMapPage.centerCircle.FillColor = Color.Transparent;
                SharedPreferencesProxy.GetInstance().SetFunc("true", "hide_survey_circle_" + bMapPage.ZoneInfoParamIn.MainId);
            }
        }


        #region 导航点与连线距离
        private void NavigationPointClicked(object sender, MapPinEventArgs args)
        {
            // Memo is read as "latitude/longitude". For example, "30.1/120.2" gives Latitude
            // "30.1" and Longitude "120.2". A Memo without '/' throws IndexOutOfRangeException,
            // and Info must be a PointInfo for the cast below.
            var mapPin = args.MapPin;
            InitialPageClick();
            var navigationPointInfo = new NavigationPointInfo()
            {
                Name = mapPin.Info.Name,
                Longitude = mapPin.Info.Memo.Split('/')[1],
                Latitude = mapPin.Info.Memo.Split('/')[0],
            };
            bMapPage.selectedPin = mapPin;
            MapBaseViewModel.CurrentPoint = (PointInfo)(mapPin.Info);
            mapPin.Image = ResourceUtils.GetXImageFromResource("pin");
            MapEvents.RaiseViewNavigationPointRiseViewEventHandle(navigationPointInfo);
        }

        public void DelectNavigationPoints(List<Pin> pinList)
        {
            // An empty list raises no event, and pinList must not be null.
            if (pinList.Count > 0)
                MapEvents.RaiseRemoveRangePinEventHandler(pinList);
        }

        public void UpdatePointEditDistance(PointInfo pointInfo)
        {
            // The lines joined to the point are recomputed for its new coordinate and handed to
            // _mapBll before the pin itself is moved. If no pin carries the Id, only the lines
            // change.
            var polyList = GetRelationUpdateLine(new Coordinate(pointInfo.Latitude, pointInfo.Longitude), pointInfo.Id, bMapPage.MapView.Polylines);
            _mapBll.UpdatePolylines(polyList);
            var pin = bMapPage.MapView.Pins.FirstOrDefault(o => o.Info != null && o.Info.Id == pointInfo.Id);
            if (pin == null)
                return;
            pin.Coordinate = new Coordinate(pointInfo.Latitude, pointInfo.Longitude);
        }

        private void UpdateTextImageByPolylines(IList<Polyline> polylines)
        {
            // Each segment's label is found by the tag "StartId_EndId". It is removed and, if it
            // existed, re-added at the midpoint of the first two points. Each segment needs at
            // least two points.
            foreach (Polyline segment in polylines)
            {
                var selectTextImage = bMapPage.MapView.TextImages?.FirstOrDefault(p => (string)p.Tag == segment?.Info?.StartId + "_" + segment?.Info?.EndId);
                MapEvents.RaiseRemoveTextImageEventHandler(selectTextImage);
                if (selectTextImage != null)
                {
                    var newTextImage = new TextImage { TextColor = bMapPage.TextColor, TextSize = 30 };
                    newTextImage.Coordinate = new Coordinate((segment.Points[0].Latitude + segment.Points[1].Latitude) / 2, (segment.Points[0].Longitude + segment.Points[1].Longitude) / 2);
                    // The regex replaces the leading number (digits, any one character, then
                    // digits) with the new distance and keeps the rest of the text. For example,
                    // "12.5m" becomes the new distance followed by "m".
                    newTextImage.Content = Regex.Replace(selectTextImage.Content, @"^[0-9]{1,}.{0,1}[0-9]{0,}", CoordinateUtils.CalCoodinateDistance(segment.Points[0], segment.Points[1]).ToString());
                    newTextImage.Tag = selectTextImage.Tag;
                    MapEvents.RaiseAddTextImageEventHandler(newTextImage);
                }
            }

        }

        public void DragMapModelPositionChanged(Coordinate currentCoordinate, bool isUpdatePoint = false)
        {
            // The drag line is the polyline whose EndId is "dragId". When it is missing, the drag
            // model is initialised and no label is drawn.
            var polylist = bMapPage.MapView.Polylines?.FirstOrDefault(x => x.Info?.EndId == "dragId");
            if (polylist == null)
            {
                InitDragMapModel();
                return;
            }
            // isUpdatePoint moves the first point of the line, otherwise the second point follows
            // the drag.
            if (isUpdatePoint)
            {
                polylist.Points[0] = currentCoordinate;
            }
            else
            {
                polylist.Points[1] = currentCoordinate;
            }

            // A new distance label tagged "dragId" is placed at the midpoint of the two points.
            var newTextImage = new TextImage { TextColor = bMapPage.TextColor, TextSize = 30 };
            newTextImage.Coordinate = new Coordinate((polylist.Points[0].Latitude + polylist.Points[1].Latitude) / 2, (polylist.Points[0].Longitude + polylist.Points[1].Longitude) / 2);
            newTextImage.Content = CoordinateUtils.CalCoodinateDistance(polylist.Points[0], polylist.Points[1]).ToString();
            newTextImage.Tag = "dragId";
            MapEvents.RaiseAddTextImageEventHandler(newTextImage);
        }
        #endregion
        #region 测录命令
        /// <summary>
        /// Each getter builds a new SafeCommand on every read, wrapping the matching handler.
        /// </summary>
        public SafeCommand LocationCommand { get => new SafeCommand(LocationHandle, true); }
        public SafeCommand ZoomInCommand { get => new SafeCommand(ZoomInHandle, false); }
        public SafeCommand ZoomOutCommand { get => new SafeCommand(ZoomOutHandle, false); }
        public SafeCommand SurveyCommand { get => new SafeCommand(SurveyHandle, true); }
        public SafeCommand DeleteNullPointCommand { get => new SafeCommand(DeleteNullPointHandle, true); }
        public SafeCommand ViewCommand { get => new SafeCommand(ViewHandle, true); }
        public SafeCommand EditCommand { get => new SafeCommand(EditHandle, true); }
        public SafeCommand DeleteCommand { get => new SafeCommand(DeleteHandle, true); }
        public SafeCommand FinishCommand { get => new SafeCommand(FinishHandle, true); }
        public SafeCommand AddTransCommand { get => new SafeCommand(AddTransHandle, true); }
        public SafeCommand CancelAddTransCommand { get => new SafeCommand(CancelAddTransHandle, true); }
        public SafeCommand SureAddTransCommand { get => new SafeCommand(SureAddTransHandle, true); }
        public SafeCommand SlideCommand { get => new SafeCommand(SlideHandle, false); }
        public SafeCommand UserLocationCommand { get => new SafeCommand(UserLocationHandle, false); }
        public SafeCommand SurveyUndoCommand { get => new SafeCommand(SurveyUndoHandle, true); }
        public SafeCommand SurveyRedoCommand { get => new SafeCommand(SurveyRedoHandle, true); }
        public SafeCommand CloseMarkerCommand { get => new SafeCommand(CloseMarkerHandle, true); }
        public SafeCommand NavigationCommand { get => new SafeCommand(NavigationHandle, true); }

        public SafeCommand SpanViewCommand { get => new SafeCommand(SpanViewHandle, true); }
        public SafeCommand AddCommand { get => new SafeCommand(AddHandle, true); }

        public SafeCommand PointListInfoCommand { get => new SafeCommand(PointListInfoHandle, true); }
        public SafeCommand ProjectInfoCommand { get => new SafeCommand(ProjectInfoHandle, true); }
        public SafeCommand LocationSettingCommand { get => new SafeCommand(LocationSettingHandle, true); }

        public SafeCommand DragPerserveCommand { get => new SafeCommand(DragPerserveHandle, true); }
        public SafeCommand DragCancleCommand { get => new SafeCommand(DragCancleHandle, true); }

        public SafeCommand CancelSetCodesCommand { get => new SafeCommand(CancelSetCodesHandle, true); }
        public SafeCommand ComfirmSetCodesCommand { get => new SafeCommand(ComfirmSetCodesHandle, true); }

        public SafeCommand CancelSetLoopsCommand { get => new SafeCommand(CancelSetLoopsHandle, true); }
        public SafeCommand ComfirmSetLoopsCommand { get => new SafeCommand(ComfirmSetLoopsHandle, true); }

        public SafeCommand SelectNormalSurveyCommand { get => new SafeCommand(SelectNormalSurveyHandle, true); }
        public SafeCommand SelectReformSurveyCommand { get => new SafeCommand(SelectReformSurveyHandle, true); }

        public SafeCommand CloseNavigationPointCommand { get => new SafeCommand(CloseNavigationPointHandle, true); }
        public SafeCommand DeleteNavigationPointCommand { get => new SafeCommand(DeleteNavigationPointHandle, true); }
        public SafeCommand FixedPointCommand { get => new SafeCommand(FixedPointHandle, true); }

        /// <summary>
        /// On Android only, while the location provider reports the device in use, the user is
        /// asked whether to retry. Confirming shows a modal for 3 seconds and checks again
        /// recursively, so this repeats as long as the user confirms and the device stays busy.
        /// Declining returns false, and other platforms always return true.
        /// </summary>
        private async Task<bool> CheckDevice()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                if (LocationProvider.GetInstance().IsDeivceInUse())
                {
                    var isSure = await NotifyAndConfirmPrompt.GetInstance().InitCustomPicker("无法获取坐标，是否重新尝试获取坐标？", null, true, true, "确定", "取消");
                    if (isSure)
                    {
                        CrossModalViewFactory.Current.PushCustomModal("尝试获取坐标...", 160, 100);
                        await Task.Delay(3000);
                        CrossModalViewFactory.Current.PopCustomModal();
                        return await CheckDevice();
                    }
                    else
                        return false;
                }
            }
            return true;
        }
        #endregion
    }
}
