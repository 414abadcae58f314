/*
 * Drives the detail form for a map point of type "house" or "crossarm". The constructor loads the
 * record for CurrentPoint, fills defaults and pickers, and builds the line-segment linkage rows
 * from the parent point. While the form is open, ParentIdChanged, HouseTypeChanged and the
 * download commands react to user input. SubmitHandle checks the position and the fields through
 * ValidationDatas, saves the point, its segments and its attachments, redraws the pin, labels and
 * polyline on the shared map page, and closes the page. CurrentPoint, pageModel and the map page's
 * view model are the state every step reads and writes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DalriRa.App.Log;
using DalriRa.App.Models;
using Newtonsoft.Json;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms;
using DalriRa.App.BLL;
using DalriRa.App.FormViews;
using DalriRa.App.CommonUtils;
using DalriRa.App.Utils;
using DalriRa.App.Constant;
using DalriRa.App.UIControlViews;
using DalriRa.App.Events;
using DalriRa.App.HttpClients;

namespace DalriRa.App.ViewModels
{
    public class HouseDetailViewModel: MapBaseViewModel, IViewModelForLPLocation
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(HouseDetailViewModel));
        /// <summary>
        /// Map page from the bean factory; its view model supplies the survey mode, the current
        /// point state, zoom level, pins and text images that this class reads and updates.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private IHouseBLL _houseBll = HouseBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private IUserDataBLL _userDataBll = UserDataBLL.GetInstance();

        public HouseDetailPageModel pageModel { get; set; }
        public bool isToDetailPage { get; set; }
        /// <summary>
        /// False until the first ParentIdChanged call on an existing point; that call only sets it,
        /// so the stored distance survives the picker's initial change event.
        /// </summary>
        private bool isChangeDistance = false;

        /// <summary>
        /// Each property read builds a new SafeCommand wrapping the handler.
        /// </summary>
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);
        public SafeCommand SubmitCommand => new SafeCommand(SubmitHandle, true);
        public SafeCommand GetPicFromNetworkCommand => new SafeCommand(GetPicFromNetworkCommandHandler, true);
        public SafeCommand AddPicFromNetworkCommand => new SafeCommand(AddPicFromNetworkCommandHandler, true);
        public SafeCommand GetSourceFromNetworkCommand => new SafeCommand(GetRecorderFromNetworkCommandHandler, true);

        public HouseDetailViewModel(string parentid, PointDetailTypeEnum pointDetailTypeEnum)
        {
            // The house record is looked up by CurrentPoint; isExistence on the result tells
            // whether this is an edit or a new point.
            pageModel = new HouseDetailPageModel()
            {
                pointDetailTypeEnum = pointDetailTypeEnum,
                House = _houseBll.GetHouseDetailByMainId(CurrentPoint)
            };
            if (!pageModel.House.isExistence)
            {
                // A new point takes the parent passed in and a code generated from its survey and
                // reform flag; int.Parse throws if the generated code is not numeric.
                CurrentPoint.Parent = parentid;
                CurrentPoint.Code = int.Parse(_pointBll.GenerateCode(CurrentPoint.SurveyId,CurrentPoint.ReformFlag));
                pageModel.House.MainId = CurrentPoint.Id;
                pageModel.House.PointInfoId = CurrentPoint.Id;
            }
            
            // InitMain runs after the ids are set, so a new record already carries CurrentPoint.Id
            // as MainId and PointInfoId.
            pageModel.House = _houseBll.InitMain(pageModel.House, CurrentPoint);
            pageModel.House.Latitude = CurrentPoint.Latitude.ToString();
            pageModel.House.Longitude = CurrentPoint.Longitude.ToString();
            // LatLng holds the degrees-minutes-seconds text built from the numeric coordinates in
            // the survey's coordinate type; the watermark command reuses it.
            pageModel.House.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);
            // Any type other than "house" is shown as "crossarm", so the type picker always has a
            // matching key.
            pageModel.HouseType = CurrentPoint.Type == "house"? "house": "crossarm";

            _attachmentBll.InitPointAttachmentInfo(pageModel.House);

            pageModel.ParentPicker = _pointBll.GetParentSourceByCurrentPoint(CurrentPoint);
            // InitShow must run before the defaults below, because they are applied only when
            // IsEnable is true, that is outside view mode.
            InitShow();

            if (string.IsNullOrEmpty(pageModel.House.houseTableDetail.MeterboxLength) && pageModel.IsEnable)
            {
                pageModel.House.houseTableDetail.MeterboxLength = "25";
            }
            if (string.IsNullOrEmpty(pageModel.House.Distance) && pageModel.IsEnable)
            {
                pageModel.House.Distance = "50";
            }

            // Picker sources come before InitPickerDefineValue, which falls back to the first
            // PointStatePicker key for an empty state; link models come before the linkage data
            // that is built from them.
            InitPickerSource();
            InitPickerDefineValue();
            InitLinkLayout();
            InitLinkageLayoutData();

            // A new point ends with the map's current point state, overriding any state set by
            // InitPickerDefineValue.
            if (!pageModel.House.isExistence)
            {
                pageModel.House.HouseState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
            }
        }

        /// <summary>
        /// Rebuilds only the column definitions; the existing LinkageItemsList is left as it is.
        /// </summary>
        public void RefreshLinkageLayout()
        {
            InitLinkLayout();
        }
        private void InitPickerSource()
        {

            pageModel.HouseTypePicker = new List<PullDownListEntity>()
            {
                new PullDownListEntity(){Key = "house",Value = "户表"},
                new PullDownListEntity(){Key = "crossarm",Value = "进户线横担"}
            };

            // Reform survey mode drops the state whose value is "新建" from the picker.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XHZT").FindAll(x => x.Value != "新建");
            }
            else
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XHZT");
            }

        }
        private void InitPickerDefineValue()
        {
            // View mode only resolves the parent's display text; edit and add modes also fill
            // defaults and normalize the state.
            if (pageModel?.House == null) return;
            if(pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode)
            {
                pageModel.ParentValue = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.House.Parent)?.Value;
            }
            else
            {
                if (pageModel.House.Parent == "0") //为0  情况时 直接初始化
                {
                    // A parent of "0" is replaced by the first picker entry, or null if the picker
                    // is empty, and distance editing is disabled.
                    pageModel.House.Parent = pageModel.ParentPicker?.FirstOrDefault()?.Key;
                    pageModel.IsDistanceEnable = false;
                }

                pageModel.ParentValue = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.House.Parent)
                    ?.Value;
                if (string.IsNullOrEmpty(pageModel.House.houseTableDetail.HouseholdNumbers))
                {
                    pageModel.House.houseTableDetail.HouseholdNumbers = "1";
                }
                if (string.IsNullOrEmpty(pageModel.House.houseTableDetail.Epitopes))
                {
                    pageModel.House.houseTableDetail.Epitopes = "1";
                }
                _houseBll.InitSelectValue(pageModel.House);

                if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
                {
                        // In reform mode an empty state or state "1" becomes "2"; for example "1"
                        // becomes "2", while "3" is kept.
                        pageModel.House.HouseState =
                        !string.IsNullOrEmpty(pageModel.House.HouseState) && pageModel.House.HouseState != "1"
                            ? pageModel.House.HouseState
                            : "2";
                }
                else
                {
                    // Outside reform mode only an empty state is filled, with the first picker
                    // key.
                    pageModel.House.HouseState = string.IsNullOrEmpty(pageModel.House.HouseState) ?
                        pageModel.PointStatePicker?.FirstOrDefault()?.Key : pageModel.House.HouseState;
                }
            }
        }

        private void InitShow()
        {
            // Every mode except ViewPointMode makes the form editable.
            pageModel.IsEnable = pageModel.pointDetailTypeEnum != PointDetailTypeEnum.ViewPointMode;
            
        }

        /// <summary>
        /// Checks run in a fixed order and each failure shows an alert and returns before anything
        /// is saved: point identity, coordinate parsing, a duplicate position within the point's
        /// reform flag, a duplicate position in reform flag 0 for synced new points, then field
        /// validation. Any exception is logged and swallowed, so the page stays open and the Next
        /// callback is not invoked.
        /// </summary>
        private void SubmitHandle(object param)
        {
            try
            {
                // The page must still be editing the point it was opened for; MainId and
                // PointInfoId were set to CurrentPoint.Id at construction.
                if (pageModel.House.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作"));
                    return;
                }

                if (!double.TryParse(pageModel.House.Latitude, out double editedLat) ||
                    !double.TryParse(pageModel.House.Longitude, out double editedLng))
                {
                    // The coordinate checks in ValidationDatas show the alert for this input.
                    ValidationDatas(pageModel.House);
                    return;
                }
                // Passing CurrentPoint.Id in the probe lets the lookup compare against other
                // points at the edited coordinates within the same reform flag.
                var pointList = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, new PointInfo()
                {
                    Id = CurrentPoint.Id,
                    Latitude = editedLat,
                    Longitude = editedLng
                },(int) CurrentPoint.ReformFlag);
                if (pointList != null && pointList.Count > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前位置已存在点位，请勿重复打点"));
                    return;
                }

                // Only new points in state "2" or "3" of a synced survey are also checked against
                // the points of reform flag 0, because the same states trigger SaveSyncSurveyInfo
                // after saving.
                if (IsSyncSurvey && !pageModel.House.isExistence &&
                    (pageModel.House.HouseState == "2" || pageModel.House.HouseState == "3"))
                {
                    pointList = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, new PointInfo()
                    {
                        Id = CurrentPoint.Id,
                        Latitude = editedLat,
                        Longitude = editedLng
                    }, 0);
                    if (pointList != null && pointList.Count > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点"));
                        return;
                    }
                }

                var result = ValidationDatas(pageModel.House);
                if (!result) return;

                List<LoopDetail> loopDetailList = new List<LoopDetail>();
                // A parent of "0" or an empty parent means no incoming line, so no segments are
                // built and the list stays empty.
                if (pageModel.House.Parent != "0" && !string.IsNullOrEmpty(pageModel.House.Parent))
                {
                    loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                }
                
                // CurrentPoint is updated from the form only after validation; the parses cannot
                // fail here because TryParse already succeeded.
                CurrentPoint.Type = pageModel.HouseType;
                CurrentPoint.Longitude = double.Parse(pageModel.House.Longitude);
                CurrentPoint.Latitude = double.Parse(pageModel.House.Latitude);
                _houseBll.SavePointAndSegment(pageModel.House, CurrentPoint, loopDetailList);
                // Attachment groups are keyed by type: "0" holds the photo list and "1" the single
                // recording, matching the AttachType values the download commands send.
                var photoDic = new Dictionary<string, List<string>>() { { "0",pageModel.House.PhotoList } };
                var jsonDic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(pageModel.House.RecorderFilePath))
                {
                    photoDic.Add("1", new List<string>() { pageModel.House.RecorderFilePath });
                    // The recording's metadata is keyed by its file name without extension, for
                    // example "rec01.aac" gives key "rec01" with the value "VoiceRecordLength="
                    // followed by the recorded time span.
                    jsonDic.Add(System.IO.Path.GetFileNameWithoutExtension(pageModel.House.RecorderFilePath), "VoiceRecordLength=" + pageModel.House.RecorderTimeSpan);
                }
                _attachmentBll.SaveAttachments(CurrentPoint, photoDic, jsonDic);
                if (IsSyncSurvey && !pageModel.House.isExistence &&
                    (pageModel.House.HouseState == "2" || pageModel.House.HouseState == "3"))
                {
                    // The sync copy is taken from CurrentPoint after it has been saved, so it
                    // carries the new type and coordinates.
                    _houseBll.SaveSyncSurveyInfo(CurrentPoint.CopyModel(), pageModel.House);
                };
                UpdatePinAndPolylineOnMap(loopDetailList);
                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);
                // The page is popped before the caller's Next callback receives true.
                bMapPage.Pop();
                (param as Next)?.Invoke(true);
            }
            catch (Exception ex)
            {
                string errorMessage =
                    $"method: SubmitHandleForHouseDetailViewModel, details:currentPoint:{pageModel.House.MainId}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(errorMessage, ex));

            }
        }

        /// <summary>
        /// An existing point has its pin and label updated in place, while a new point gets a new
        /// pin and label. After that the revoke record is registered, the polyline to the parent is
        /// redrawn, the span label is refreshed, and the drag marker follows new points.
        /// </summary>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList)
        {

            if (pageModel.House.isExistence)
            {
                UpdatePinImageAndInfo(CurrentPoint, null, bMapPage.MapView.Pins, false);
                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);
                MapEvents.RaiseUpdateMapTextEventHandler(CurrentPoint, pageModel.House.HouseName);
            }
            else
            {
                var pin = InitPointPin(CurrentPoint, null,true ,false);
                MapEvents.RaiseAddPinEventHandler(pin);

                if (CurrentPoint.Type == "house")
                {
                    // For house points the label shows the name plus the position and meter counts
                    // on a second line.
                    var text = pageModel.House.HouseName + " \n 表位：" + pageModel.House.houseTableDetail.Epitopes + "，表数：" + pageModel.House.houseTableDetail.HouseholdNumbers;
                    var textImage = new TextImage { TextColor = bMapPage.TextColor, TextSize = 30,
                    Coordinate = new Coordinate(CurrentPoint.Latitude - 0.00005, CurrentPoint.Longitude), Content = text, Tag = CurrentPoint.Id };
                    var zlevel = bMapPage.MapView.ZoomLevel - 19;
                    // The label is added only when the map zoom is 19 or more.
                    if (zlevel >= 0)
                    {
                        MapEvents.RaiseAddTextImageEventHandler(textImage);
                    }
                }
                else
                {
                    var text = CurrentPoint.GetMapText(pageModel.House.HouseName);
                    text.TextColor = bMapPage.TextColor;
                    MapEvents.RaiseAddTextEventHandler(text);
                }
            }

            // An empty segment list is sent as null in the revoke record, which is keyed by the
            // house MainId.
            var segmentIdList = loopDetailList.Count > 0 ? loopDetailList.Select(x => x.SegmentId).ToList() : null;
            var updateData = new Dictionary<string, List<string>>() { { pageModel.House.MainId, segmentIdList } };
            MapEvents.RaiseSetRevokeCommandEventHandler(updateData, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag,
             pageModel.House.isExistence);

           
            // The old polyline is always removed first, so a point whose parent was cleared is
            // left without a line.
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);
            
            if (CurrentPoint.IsExistParent)
            {
                // FindPointInfo must return the parent here; its coordinates and the current
                // point's are the two ends of the segment line.
                var pinfo = _pointBll.FindPointInfo(CurrentPoint.Parent);
                var p1 = new Coordinate(pinfo.Latitude, pinfo.Longitude);
                var p2 = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                var polylineInfo = _loopBll.GetMapSegment(loopDetailList);
                var linePolyline = InitPolyline(polylineInfo, p1, p2);
                MapEvents.RaiseAddPolylineEventHandler(linePolyline);
            }

           
            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowSpanView)
            {
                if(CurrentPoint.Parent != "0")
                {
                    var pinfo = _pointBll.FindPointInfo(CurrentPoint.Parent);
                    // The span label starts with the distance and adds one line per segment with
                    // that segment's line-model name, for example "50 m" followed by a line-model
                    // name on the next line; it is placed at the midpoint of the two points.
                    var text = pageModel.House.Distance + " m";
                    text = loopDetailList.Aggregate(text, (current, loopDetail) => current + "\n" +MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLJH").FirstOrDefault(x=>x.Key == loopDetail.LineModel)?.Value);
                    var textImage = new TextImage { TextColor = bMapPage.TextColor, TextSize = 30,
                    Coordinate = new Coordinate((pinfo.Latitude + CurrentPoint.Latitude) / 2, (pinfo.Longitude + CurrentPoint.Longitude) / 2), Content = text, Tag = CurrentPoint.Parent + "_" + CurrentPoint.Id };
                    var zlevel = bMapPage.MapView.ZoomLevel - 19;
                    if (zlevel >= 0)
                    {
                        MapEvents.RaiseAddTextImageEventHandler(textImage);
                    }
                }
                else
                {
                    // With no parent, every span label whose tag contains '_' and ends with this
                    // point's id is removed.
                    var removedTextImages = bMapPage.MapView.TextImages.Where(x => x.Tag.ToString().Contains('_') &&
                                                                                x.Tag.ToString().EndsWith(CurrentPoint.Id)).ToList();
                    MapEvents.RaiseRemoveRangeTextImageEventHandler(removedTextImages);
                }
            }

            // Only new points move the drag marker to their saved position.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowMapDragModel && !pageModel.House.isExistence)
            {
                bMapPage.baiduMapViewModel.DragMapModelPositionChanged(new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude), true);
            }
        }

        #region LinkageLayout

        private void InitLinkLayout()
        {
            // Three fixed columns (voltage, line type, line model) come first, and the state
            // column is appended last; the line-type list excludes entries whose ParentValue is
            // "1".
            var linkModelList = new List<LinkageModel>()
            {
                new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"),
                    MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "DYDJ")),
                new LinkageModel(new LineModel("下户线路类型", "LINE_TYPE", "XLLX"),
                    MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLLX").FindAll(x=>x.ParentValue != "1")),
                new LinkageModel(new LineModel("下户线型号", "LINE_MODEL", "XLJH"),
                    MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLJH"), true, true, true)
            };
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // In reform mode the line-state options drop the "新建" value, in the same way as
                // the point-state picker.
                linkModelList.Add(new LinkageModel(new LineModel("下户线状态", "LINE_STATE", "XLZT"),
                    MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLZT").FindAll(X=>X.Value != "新建")));
            }
            else
            {
                linkModelList.Add(new LinkageModel(new LineModel("下户线状态", "LINE_STATE", "XLZT"),
                    MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLZT")));
            }
            pageModel.LinkageModels = linkModelList;
        }

        /// <summary>
        /// Builds the linkage rows. An existing point reloads its own segments; a new point
        /// inherits segments from its parent. Reform mode turns line state "1" into "2". A new
        /// point whose parent is a root point or not a house or crossarm point sets every line to
        /// the map's current point state.
        /// </summary>
        private void InitLinkageLayoutData()
        {

            PointInfo pinInfo = null;
            if (!"0".Equals(pageModel.House.Parent) && !string.IsNullOrEmpty(pageModel.House.Parent))
            {
                // A parent of "0" or an empty parent leaves pinInfo null, and the inherit call
                // then gets null id and type.
                pinInfo = _pointBll.FindPointInfo(pageModel.House.Parent);
            }

            List<LoopDetail> loopDetailList;
            if (pageModel.House.isExistence)
            {
                loopDetailList = _loopBll.GetLoopListInfoByPoint(pageModel.House.MainId, "house", false);
            }
            else
            {
                // isChild is true for any parent other than "0", including an empty parent.
                var isChild = pageModel.House.Parent != "0";
                loopDetailList = _loopBll.GetInheritsLoopList(pinInfo?.Id, pinInfo?.Type, CurrentPoint.Type, isChild);
            }
            foreach (var t in loopDetailList.Where(t => bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode && t.LineState == "1"))
            {
                t.LineState = "2";
            }
            if (!pageModel.House.isExistence && !"0".Equals(pageModel.House.Parent) && !string.IsNullOrEmpty(pageModel.House.Parent))
            {
                // When pinInfo is null the empty-parent test is true, so the pinInfo.Type checks
                // are never reached.
                if ("0".Equals(pinInfo?.Parent) || string.IsNullOrEmpty(pinInfo?.Parent) ||
                    (!"house".Equals(pinInfo.Type) && !"crossarm".Equals(pinInfo.Type)))
                {
                    foreach (var loopDetail in loopDetailList)
                    {
                        loopDetail.LineState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                    }
                }
            }
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopDetailList, pageModel.LinkageModels);
        }

        private void GetNewLoopDetailList()
        {
            // Starts from the default "house" segment list when there is nothing to inherit or
            // reload.
            var loopList = _loopBll.GetNewLoopDetailList("house");
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                foreach (var t in loopList.Where(t => t.LineState == "1"))
                {
                    t.LineState = "2";
                }
            }
            // Every loop ends with the map's current point state, whatever value the reform step
            // set.
            foreach (var loopDetail in loopList)
            {
                loopDetail.LineState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
            }
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopList, pageModel.LinkageModels);
        }

        #endregion

        #region Command Handler
        /// <summary>
        /// The parameter must be a GetPicFromNetworkPara; the cast throws otherwise. The attachment
        /// id is the image file name without extension, and the callback receives the same path and
        /// true when the download reported no exception.
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            var getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            string imagefilePath = getPicFromNewworkPara.FilePath;
            var request = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = System.IO.Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(request, (DownloadAttachmentDelegate)delegate (Exception ex)
            {
                getPicFromNewworkPara.DelegateCallBackFromNetwork.Invoke(imagefilePath, ex == null);
            });
        }

        /// <summary>
        /// Builds the watermark lines in a fixed order: account name, time, coordinates, remarks.
        /// With no saved setting all four are shown; otherwise the JSON setting chooses which ones
        /// appear. Errors are logged and rethrown.
        /// </summary>
        private void AddPicFromNetworkCommandHandler(object para)
        {
            try
            {
                WaterMarkSetting settings;
                var configparms = SharedPreferencesProxy.GetInstance().GetFunc("WaterMarkSetting");
                if (string.IsNullOrEmpty(configparms))
                {
                    settings = new WaterMarkSetting() { ShowAccountName = true, ShowTimeStamp = true, ShowCoordinate = true, ShowRemark = true };
                }
                else
                {
                    settings = JsonConvert.DeserializeObject<WaterMarkSetting>(configparms);
                }

                // The list is replaced on each call, so lines never pile up from earlier photos.
                pageModel.WaterMarkSource = new List<string>();
                if (settings.ShowAccountName)
                {
                    pageModel.WaterMarkSource.Add(_userDataBll.RestorEntity().RealName);
                }
                if (settings.ShowTimeStamp)
                {
                    pageModel.WaterMarkSource.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                if (settings.ShowCoordinate)
                {
                    pageModel.WaterMarkSource.Add(pageModel.House.LatLng);
                }
                if (settings.ShowRemark)
                {
                    pageModel.WaterMarkSource.Add(pageModel.House.Remarks);
                }
            }
            catch (Exception ex)
            {
                string errorMessage = $"method:GetWeatherCallBack, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(errorMessage, ex));
                throw ex;
            }
        }
        /// <summary>
        /// Handles a change of the parent picker. One call is skipped and the flag reset when
        /// isToDetailPage is set. Parent "0" clears segments and disables distance. Any other
        /// parent rebuilds segments, unless the form is read-only, and recomputes the distance.
        /// </summary>
        public void ParentIdChanged()
        {
            if (isToDetailPage) { isToDetailPage = false; return; }
            // CurrentPoint follows the picker at once, before any save, so the segment and
            // distance lookups below use the new parent.
            CurrentPoint.Parent = pageModel.House.Parent;
            if (pageModel.House.Parent == "0")
            {
                pageModel.IsSegmentVisble = false;
                pageModel.LinkageItemsList = new ObservableCollection<LinkDetailModel>();
                pageModel.IsDistanceEnable = false;
            }
            else
            {
                if (!pageModel.IsEnable) return;
                pageModel.IsSegmentVisble = true;
                pageModel.IsDistanceEnable = true;
                if (pageModel.House.isExistence)
                {
                    // An existing point keeps the segments it already has and gets defaults only
                    // when none are loaded.
                    if (pageModel.LinkageItemsList.Count < 1)
                    {
                        GetNewLoopDetailList();
                    }
                }
                else
                {
                    var pinfo = _pointBll.FindPointInfo(CurrentPoint.Parent);
                    // Segments are inherited only from a house or crossarm parent that has its own
                    // non-root parent; otherwise the defaults are used.
                    if ((pinfo.Type.Equals("house") || pinfo.Type.Equals("crossarm")) && !pinfo.Parent.Equals("0") && !string.IsNullOrEmpty(pinfo.Parent))
                    {
                        InitLinkageLayoutData();
                    }
                    else
                    {
                        GetNewLoopDetailList();
                    }

                }

                // The first change on an existing point keeps the stored distance; each later
                // change, and every change on a new point, recomputes it.
                if (!isChangeDistance && pageModel.House.isExistence)
                {
                    isChangeDistance = true;
                }
                else ChangeDistance();
            }
        }
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            // The parameter must be a RecorderNetworkCallBack. The recording is requested as
            // AttachType "1" by the file name of RecorderFilePath without extension.
            var callBack = (RecorderNetworkCallBack)para;
            var request = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(pageModel.House.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(request, (DownloadAttachmentDelegate)delegate (Exception ex)
            {
                callBack.Invoke(ex == null);
            });
        }

        /// <summary>
        /// Distance is the coordinate distance from the parent point to CurrentPoint, as text; when
        /// the parent is not found it becomes an empty string.
        /// </summary>
        public void ChangeDistance()
        {
            var pinfo = _pointBll.FindPointInfo(pageModel.House.Parent);
            pageModel.House.Distance = pinfo != null && CurrentPoint != null
                        ? CoordinateUtils.CalCoodinateDistance(pinfo.Latitude, pinfo.Longitude, CurrentPoint.Latitude, CurrentPoint.Longitude).ToString()
                        : string.Empty;
        }
        #endregion

        /// <summary>
        /// Returns false after showing the first failing message. With an empty name, the house or
        /// crossarm branch at the end fills in a generated name and then runs the whole check
        /// again, so the generated name also passes the length, emoji and duplicate checks. For
        /// crossarm points houseTableDetail is cleared as a side effect.
        /// </summary>
        private bool ValidationDatas(HouseDetail entity)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.ParentLabel}不能为空"));
                return false;
            }
            if (string.IsNullOrEmpty(entity.HouseState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.HouseStateLabel}不能为空"));
                return false;
            }
            // Distance rules apply only when there is a parent.
            if (entity.Parent != "0")
            {
                if (pageModel.IsDistanceEnable && string.IsNullOrEmpty(pageModel.House.Distance))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.DistanceLabel}不能为空"));
                    return false;
                }
                // Both patterns must match: "50" passes; "0" fails the first pattern, which needs
                // a leading 1-9 or a "0." form ending in 1-9; "12.345" fails the second pattern,
                // which allows at most two decimals.
                if (!Regex.IsMatch(entity.Distance, @"^([1-9]\d*(\.\d*[1-9])?)|(0\.\d*[1-9])$") ||
                    !Regex.IsMatch(entity.Distance, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.DistanceLabel}必须大于0且最多两位小数"));
                    return false;
                }
                if (pageModel.House.Distance.Length > VerificationConstant.STRING_MAXIMUM_LENGTH)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.DistanceLabel}最多15个字符"));
                    return false;
                }
            }
            if (string.IsNullOrEmpty(entity.Longitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.LongitudeLabel}不能为空"));
                return false;
            }

            if (string.IsNullOrEmpty(entity.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.LatitudeLabel}不能为空"));
                return false;
            }

            bool result;
            // x is the longitude and y the latitude, in that order for the range check below.
            result = double.TryParse(entity.Longitude, out double x);
            if (result == false)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.LongitudeLabel}请不要输入非数字"));
                return false;
            }
            result = double.TryParse(entity.Latitude, out double y);
            if (result == false)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.LatitudeLabel}请不要输入非数字"));
                return false;
            }

            if (CoordinateUtils.IsOutOfChina(x, y))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请不要超出范围"));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModels.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.RemarksLabel}不能包含表情符号"));
                    return false;
                }

                // Remarks are capped at 60 characters, and the message reports the current count.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" +
                        entity.Remarks.Length.ToString()));
                    return false;
                }
            }




            if (!string.IsNullOrEmpty(entity.HouseName))
            {
                if (entity.HouseName.Length > VerificationConstant.STRING_MAXIMUM_LENGTH)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.HouseNameLabel}最多15个字符"));
                    return false;
                }

                if (UtilsForViewModels.ContainsEmoji(entity.HouseName))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.HouseNameLabel}不能包含表情符号"));
                    return false;
                }

                // The name must be unique within the survey and reform flag; MainId is passed so
                // the record does not match itself.
                if (_houseBll.IsExsitForPointCode(entity.SureyInfoId, entity.HouseName, entity.MainId,CurrentPoint.ReformFlag))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.HouseNameLabel}重复，请修改后再确定"));
                    return false;
                }
            }

            // A non-empty result names the segment field left empty.
            var validationResult = _loopBll.ValidationSegment(pageModel.LinkageItemsList, pageModel.LinkageModels);
            if (!string.IsNullOrEmpty(validationResult))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{validationResult}不能为空"));
                return false;
            }
            var IsForgetToInputHouseName = string.IsNullOrEmpty(entity.HouseName);

            if (pageModel.HouseType == "house")
            {
                // ValidationHouseDatas assigns a generated name when the name is empty; the second
                // ValidationDatas pass then checks that name.
                if (IsForgetToInputHouseName)
                    return ValidationHouseDatas(entity) && ValidationDatas(entity);
                else
                    return ValidationHouseDatas(entity);
            }
            else
            {
                pageModel.House.houseTableDetail = null;
                // For a crossarm with a name no table details are checked; an empty name gets a
                // generated one and one more validation pass.
                if (!string.IsNullOrEmpty(entity.HouseName)) return true;
                entity.HouseName = "横担" + _houseBll.GetNameCode(bMapPage.ZoneInfoParamIn.SurveyId);
                return IsForgetToInputHouseName && ValidationDatas(entity);

            }
        }
        /// <summary>
        /// Checks the meter table for house points: position and household counts must be whole
        /// numbers from 1 to 99, and the meter box length follows the distance rules. An empty name
        /// is then filled with a generated one, so this method changes the entity.
        /// </summary>
        public bool ValidationHouseDatas(HouseDetail entity)
        {
            if (string.IsNullOrEmpty(entity.houseTableDetail.Epitopes))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.houseTableDetail.EpitopesLabel}不能为空"));
                return false;
            }
            // Only positive integers without leading zeros pass, with an optional '+': "7" passes,
            // "07" and "0" fail, and "100" passes here but fails the range check below.
            if (!Regex.IsMatch(entity.houseTableDetail.Epitopes, @"^\+?[1-9][0-9]*$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.houseTableDetail.EpitopesLabel}请输入正整数"));
                return false;
            }
            if (Convert.ToDouble(entity.houseTableDetail.Epitopes) >= 100)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.houseTableDetail.EpitopesLabel}控制范围在100之内"));
                return false;
            }
            if (string.IsNullOrEmpty(entity.houseTableDetail.HouseholdNumbers))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.houseTableDetail.HouseholdNumbersLabel}不能为空"));
                return false;
            }
            if (!Regex.IsMatch(entity.houseTableDetail.HouseholdNumbers, @"^\+?[1-9][0-9]*$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.houseTableDetail.HouseholdNumbersLabel}请输入正整数"));
                return false;
            }
            if (Convert.ToDouble(entity.houseTableDetail.HouseholdNumbers) >= 100)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.houseTableDetail.HouseholdNumbersLabel}控制范围在100之内"));
                return false;
            }
            // Same two patterns as the distance check: the value must be greater than 0 with at
            // most two decimals, for example "25" passes and "2.555" fails.
            if (!Regex.IsMatch(entity.houseTableDetail.MeterboxLength, @"^([1-9]\d*(\.\d*[1-9])?)|(0\.\d*[1-9])$") ||
                !Regex.IsMatch(entity.houseTableDetail.MeterboxLength, @"^[\-\+]?\d+(\.\d{1,2})?$"))

            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(
                    $"{entity.houseTableDetail.MeterboxLengthLabel}必须大于0且最多两位小数"));
                return false;
            }
            if (entity.houseTableDetail.MeterboxLength.Length > VerificationConstant.STRING_MAXIMUM_LENGTH)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(
                    $"{entity.houseTableDetail.MeterboxLengthLabel}最多15个字符"));
                return false;
            }
            if (string.IsNullOrEmpty(entity.HouseName))
            {
                // The generated name combines a fixed prefix with a code from the survey of the
                // current zone.
                entity.HouseName = "户表" + _houseBll.GetNameCode(bMapPage.ZoneInfoParamIn.SurveyId);
            }
            return true;
        }

        /// <summary>
        /// Switching to crossarm keeps the current crossarm type only if it exists in the HDLX
        /// list; otherwise it takes the first key, or null when the list is empty.
        /// </summary>
        public void HouseTypeChanged()
        {
            if (pageModel.HouseType == "crossarm")
            {
                var crossarmTypeList = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "HDLX");
                if (!crossarmTypeList.Exists(x => x.Key == pageModel.House.CrossarmType))
                {
                    pageModel.House.CrossarmType = MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "HDLX")
                        ?.FirstOrDefault()?.Key;
                }
            }
        }

        /// <summary>
        /// Keeps CurrentPoint and the form's text coordinates in step when a location is picked, so
        /// the submit checks use the new position.
        /// </summary>
        public void UpdateCoordinateForLPLocation(Coordinate coordinate)
        {
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;
            pageModel.House.Latitude = $"{coordinate.Latitude}";
            pageModel.House.Longitude = $"{coordinate.Longitude}";
        }
    }
}
