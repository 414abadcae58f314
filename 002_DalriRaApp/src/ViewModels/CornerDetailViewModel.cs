/*
 * Backs the detail page for a corner point on the map, working on the shared CurrentPoint from
 * MapBaseViewModel and on pageModel, which the page binds to. The constructor loads or creates the
 * corner record, builds the picker models for loop and passage segments, and then fills their
 * items from the corner's own segments or from those it inherits from its parent. SubmitHandle
 * validates the input, refuses a position that is already taken, saves the point, its segments and
 * its attachments, and then updates pins, labels, polylines and span labels on the map through
 * MapEvents before popping the page. The picker models must exist before the item lists are built,
 * because the item lists are mapped onto them. The other handlers download photo and voice
 * attachments, build watermark lines, and take coordinates pushed in by the two location
 * interfaces.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// Implements two location interfaces whose callbacks, at the end of the class, write
    /// coordinates into CurrentPoint.
    /// </summary>
    public class CornerDetailViewModel : MapBaseViewModel, IViewModelForFDSXLocation, IViewModelForLPLocation
    {
        /// <summary>
        /// One logger is shared by every instance.
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(CornerDetailViewModel));
        /// <summary>
        /// Resolved from BeanFactory in the constructor. It supplies the pins, texts, zoom level,
        /// survey settings and location altitude, and it pops this page after a save.
        /// </summary>
        private BaiduMapPage bMapPage;
        private IPointBLL _pointBll;
        private ILoopBLL _loopBll;
        private IPassageBLL _passageBll;
        private IAttachmentBLL _attachmentBll;
        private ICornerBLL _cornerBll;
        private IUserDataBLL _userDataBll;
        /// <summary>
        /// Holds the parent id passed to the constructor and is set only after initialisation ends.
        /// At submit it is compared with Corner.Parent to decide whether the revoke record carries
        /// the parent list.
        /// </summary>
        private string oldParentId;

        public CornerDetailPageModel pageModel { get; set; }

        /// <summary>
        /// Each getter builds a new SafeCommand around its handler; none of these properties keeps
        /// an instance.
        /// </summary>
        public SafeCommand FinishCommand { get { return new SafeCommand(FinishHandle); } }
        public SafeCommand GetPicFromNetworkCommand { get { return new SafeCommand(GetPicFromNetworkCommandHandler); } }
        public SafeCommand AddPicFromNetworkCommand { get { return new SafeCommand(AddPicFromNetworkCommandHandler); } }
        public SafeCommand GetSourceFromNetworkCommand { get { return new SafeCommand(GetRecorderFromNetworkCommandHandler); } }
        public SafeCommand SubmitCommand { get { return new SafeCommand(SubmitHandle); } }

        /// <summary>
        /// param may be a Next delegate, which is invoked with true only after the save and the map
        /// update have all finished. Any exception is logged and swallowed, so Next is not invoked
        /// and the page stays open.
        /// </summary>
        void SubmitHandle(object param)
        {
            try
            {
                // The corner was bound to CurrentPoint.Id in the constructor. If CurrentPoint now
                // refers to another point, the records would be mixed, so the save is abandoned.
                if (pageModel.Corner.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作"));
                    return;
                }

                // Validation has to come before the segments are built and saved because it can
                // fill in CornerName. When the name is empty it generates one, and that name is
                // what gets stored. It also rejects a latitude or longitude that is not a number.
                if (!ValidationDatas(pageModel.Corner, pageModel.passageDetail)) return;

                // Any point returned at the entered position blocks the save.
                var pointList = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, new PointInfo()
                {
                    Id = CurrentPoint.Id,
                    Latitude = double.Parse(pageModel.Corner.Latitude),
                    Longitude = double.Parse(pageModel.Corner.Longitude),
                }, CurrentPoint.ReformFlag);
                if (pointList != null && pointList.Count > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前位置已存在点位，请勿重复打点"));
                    return;
                }

                // Both segment sets come from the picker selections. They are needed by the save
                // and again by the map update afterwards.
                var loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                var passageDetail = _passageBll.GetCellModelSegmentList(pageModel.PassageItemsList, pageModel.PassageModels, pageModel.passageDetail);
                // The coordinates are copied from the edited text fields into CurrentPoint before
                // saving, so the point is stored where the user typed it. ValidationDatas has
                // already shown that both strings parse with TryParse under the same culture.
                CurrentPoint.Longitude = double.Parse(pageModel.Corner.Longitude);
                CurrentPoint.Latitude = double.Parse(pageModel.Corner.Latitude);
                _cornerBll.SavePointAndSegment(pageModel.Corner, CurrentPoint, loopDetailList, passageDetail);
                // Attachments are keyed by type code: "0" for photos and "1" for the voice
                // recording, the same codes the download handlers send as AttachType. For example,
                // recording "a1b2.amr" with span 12 gives the voiceLength entry "a1b2" ->
                // "VoiceRecordLength=12".
                Dictionary<string, List<string>> attachs = new Dictionary<string, List<string>>() { { "0", pageModel.Corner.PhotoList }, };
                Dictionary<string, string> voiceLength = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(pageModel.Corner.RecorderFilePath))
                {
                    attachs.Add("1", new List<string>() { pageModel.Corner.RecorderFilePath, });
                    voiceLength.Add(Path.GetFileNameWithoutExtension(pageModel.Corner.RecorderFilePath), "VoiceRecordLength=" + pageModel.Corner.RecorderTimeSpan);
                }
                _attachmentBll.SaveAttachments(CurrentPoint, attachs, voiceLength);
                // The map is updated only after everything has been persisted. After that the page
                // pops and the caller is told of the success.
                UpdatePinAndPolylineOnMap(loopDetailList, passageDetail);
                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);
                bMapPage.Pop();
                (param as Next)?.Invoke(true);
            }
            catch (Exception e)
            {
                string msg = "method:SubmitHandleForCornerDetailViewModel, details:currentPoint:" + CurrentPoint.Id + ", ex:" + e.Message;
                Logger.Logger_Error(new Exception(msg, e));
            }
        }

        /// <summary>
        /// An existing corner only has its pin image and label refreshed, while a new corner gets a
        /// new pin and text. Both cases then register an undo record, redraw the line to the
        /// parent, refresh the span label and, for new corners, move the drag model.
        /// </summary>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList, PassageDetail passageDetail)
        {
            if (pageModel.Corner.isExistence)
            {
                UpdatePinImageAndInfo(CurrentPoint, null, bMapPage.MapView.Pins, false);
                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);
                MapEvents.RaiseUpdateMapTextEventHandler(CurrentPoint, pageModel.Corner.CornerName);
            }
            else
            {
                Pin pin = InitPointPin(CurrentPoint, null);
                MapEvents.RaiseAddPinEventHandler(pin);

                Text text = CurrentPoint.GetMapText(pageModel.Corner.CornerName);
                text.TextColor = bMapPage.TextColor;
                MapEvents.RaiseAddTextEventHandler(text);
            }

            // Every loop segment id plus the passage id is registered under the corner's MainId so
            // the revoke command can undo the edit. The parent list is passed only when the parent
            // differs from the one the page opened with, and it holds CurrentPoint.Parent, the new
            // parent.
            List<string> segmentIds = loopDetailList.Select(x => x.SegmentId).ToList();
            segmentIds.Add(passageDetail.PassageId);
            MapEvents.RaiseSetRevokeCommandEventHandler(
                new Dictionary<string, List<string>>
                {
                    { pageModel.Corner.MainId, segmentIds },
                },
                RecordStateEnum.EditRecord,
                false,
                (ReformFlagEnum)CurrentPoint.ReformFlag,
                pageModel.Corner.isExistence,
                oldParentId != pageModel.Corner.Parent ? new List<string>() {
                    CurrentPoint.Parent,
                } : null,
                null);
            // The point's current polyline is always removed first, so after a parent change no
            // line to the old parent is left. A line is drawn again only when IsExistParent holds.
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);
            if (CurrentPoint.IsExistParent)
            {
                // This relies on the parent point being found. The polyline style comes from the
                // loop segments, and its ends are the parent and this point.
                PointInfo pointInfo = _pointBll.FindPointInfo(CurrentPoint.Parent);
                Coordinate parentCoordin = new Coordinate(pointInfo.Latitude, pointInfo.Longitude);
                Coordinate childCoordin = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                PolylineInfo line = _loopBll.GetMapSegment(loopDetailList);
                Polyline polyline = InitPolyline(line, parentCoordin, childCoordin);
                MapEvents.RaiseAddPolylineEventHandler(polyline);
            }

            // The span label sits at the midpoint between parent and child. It reads "<Distance>
            // m" followed by one line per loop, each the display value of that loop's line model
            // from "cornerMeta"/"XLJH". For example, Distance "35.2" with two loops gives "35.2
            // m\nA\nB". A model that is not found adds an empty line.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowSpanView)
            {
                if (CurrentPoint.Parent != "0")
                {
                    PointInfo pointInfo = _pointBll.FindPointInfo(CurrentPoint.Parent);
                    var distance = pageModel.Corner.Distance + " m";
                    distance = loopDetailList.Aggregate(distance, (current, loopDetail) => current + "\n" + MetaDataUtils.GetSurveyMetaDataByType("cornerMeta", "XLJH").FirstOrDefault(x => x.Key == loopDetail.LineModel)?.Value);
                    TextImage image = new TextImage
                    {
                        TextColor = bMapPage.TextColor,
                        TextSize = 30
                    };
                    // For example, parent latitude 30.0 and child latitude 30.2 put the label at
                    // latitude 30.1.
                    image.Coordinate = new Coordinate((pointInfo.Latitude + CurrentPoint.Latitude) / 2, (pointInfo.Longitude + CurrentPoint.Longitude) / 2);
                    image.Content = distance;
                    // The tag "parentId_childId" is what the else branch below matches on the '_'
                    // and the ending id.
                    image.Tag = CurrentPoint.Parent + "_" + CurrentPoint.Id;
                    TextImage textImage = image;
                    // The label is added only at zoom 19 or above. At zoom 18.5 the offset is
                    // -0.5, so nothing is drawn, although the label is still built.
                    float zoomOLevel = bMapPage.MapView.ZoomLevel - 19;
                    if (zoomOLevel >= 0)
                    {
                        MapEvents.RaiseAddTextImageEventHandler(textImage);
                    }
                }
                else
                {
                    // With parent "0" the point has no parent, so each span label that has a '_'
                    // in its tag and ends with this point's id is removed.
                    var spanClearImages = bMapPage.MapView.TextImages.Where(x => x.Tag.ToString().Contains('_') && x.Tag.ToString().EndsWith(CurrentPoint.Id)).ToList();
                    MapEvents.RaiseRemoveRangeTextImageEventHandler(spanClearImages);
                }
            }

            // Only a newly created corner moves the drag model to its position.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowMapDragModel && !pageModel.Corner.isExistence)
            {
                bMapPage.baiduMapViewModel.DragMapModelPositionChanged(new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude), true);
            }
        }

        /// <summary>
        /// The corner is looked up for CurrentPoint. For a new one, CurrentPoint receives parentId
        /// and a generated code, and MainId and PointInfoId are tied to CurrentPoint.Id, which
        /// makes SubmitHandle's id check pass later.
        /// </summary>
        public CornerDetailViewModel(string parentId, PointDetailTypeEnum pointDetailTypeEnum)
        {
            bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

            _pointBll = PointBLL.GetInstance();
            _loopBll = LoopBLL.GetInstance();
            _passageBll = PassageBLL.GetInstance();
            _attachmentBll = AttachmentBLL.GetInstance();
            _cornerBll = CornerBLL.GetInstance();
            _userDataBll = UserDataBLL.GetInstance();
            oldParentId = string.Empty;
            pageModel = new CornerDetailPageModel
            {
                passageDetail = new PassageDetail(),
                Corner = _cornerBll.GetCornerDetailByMainId(CurrentPoint),
            };
            if (!pageModel.Corner.isExistence)
            {
                CurrentPoint.Parent = parentId;
                // int.Parse throws unless GenerateCode returns an integer string.
                CurrentPoint.Code = int.Parse(_pointBll.GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                pageModel.Corner.MainId = CurrentPoint.Id;
                pageModel.Corner.PointInfoId = CurrentPoint.Id;
            }
            // Whatever was stored, the coordinate fields are reset from CurrentPoint after
            // InitMain. LatLng is the degree-minute-second text that the watermark later uses.
            pageModel.Corner = _cornerBll.InitMain(pageModel.Corner, CurrentPoint);
            pageModel.Corner.Latitude = CurrentPoint.Latitude.ToString();
            pageModel.Corner.Longitude = CurrentPoint.Longitude.ToString();
            pageModel.Corner.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);
            pageModel.IsSegmentVisble = true;
            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;
            _attachmentBll.InitPointAttachmentInfo(pageModel.Corner);
            // Key "0" is the marker for "no parent", so it is removed from the picker. ParentValue
            // stays null when the current parent is not in the list.
            pageModel.ParentPicker = _pointBll.GetParentSourceByCurrentPoint(CurrentPoint)?.FindAll(x => x.Key != "0");
            pageModel.ParentValue = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.Corner.Parent)?.Value;
            // Order matters here. InitPickerDefinedValue may fill Corner.Parent, which
            // InitLinkageLayoutData reads for a new corner. InitLinkLayout must run before
            // InitLinkageLayoutData and InitPassageData, because both map their data onto
            // LinkageModels and PassageModels.
            InitPickerDefinedValue(parentId);
            InitShow();
            InitLinkLayout();
            InitLinkageLayoutData();
            InitPassageData(parentId);
            oldParentId = parentId;
        }

        /// <summary>
        /// Rebuilds LinkageModels and PassageModels only; LinkageItemsList and PassageItemsList
        /// keep their current contents.
        /// </summary>
        public void RefreshLinkageLayout()
        {
            InitLinkLayout();
        }

        private void InitShow()
        {
            // Editing is disabled only in ViewPointMode.
            pageModel.IsEnable = pageModel.pointDetailTypeEnum != PointDetailTypeEnum.ViewPointMode;
        }

        private bool ValidationDatas(CornerDetail entity, PassageDetail passage)
        {
            // An empty parent and "0", the no-parent marker, are both rejected.
            if (string.IsNullOrEmpty(entity.Parent) || entity.Parent == "0")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空"));
                return false;
            }
            if (!string.IsNullOrEmpty(entity.CornerName))
            {
                if (UtilsForViewModels.ContainsEmoji(entity.CornerName))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CornerNameLabel + "不能包含表情符号"));
                    return false;
                }
                // The name is checked for duplicates within the survey and the reform flag,
                // leaving out the corner's own MainId, so re-saving an unchanged name passes.
                if (_cornerBll.IsExsitForPointCode(entity.SureyInfoId, entity.CornerName, entity.MainId, CurrentPoint.ReformFlag))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CornerNameLabel + "重复，请修改后再确定"));
                    return false;
                }
                if (entity.CornerName.Length > VerificationConstant.STRING_MAXIMUM_LENGTH)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CornerNameLabel + "字段过长"));
                    return false;
                }
            }

            if (string.IsNullOrEmpty(entity.CornerName))
            {
                // The generated name is the "corner" prefix plus a code from GetNameCode. Only the
                // duplicate check applies to it; emoji and length are not checked.
                entity.CornerName = PointTypeConsts.PointTypeDics["corner"] + _cornerBll.GetNameCode(bMapPage.ZoneInfoParamIn.SurveyId, "corner", "CORNER_NAME");

                if (_cornerBll.IsExsitForPointCode(entity.SureyInfoId, entity.CornerName, entity.MainId, CurrentPoint.ReformFlag))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CornerNameLabel + "重复，请修改后再确定"));
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                // The pattern allows an optional sign, digits, and at most two decimals. "12.5"
                // and "-3.25" pass, while "12.", ".5" and "1.234" fail.
                if (!Regex.IsMatch(entity.Altitude, "^[\\-\\+]?\\d+(\\.\\d{1,2})?$"))
                {
                    AppNatureProxy.GetInstance().ToastShow(entity.AltitudeLabel + "最多两位小数");
                    return false;
                }
                // Only the upper bound is checked, so 99999.99 passes and 100000 fails.
                if (Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AppNatureProxy.GetInstance().ToastShow(entity.AltitudeLabel + "控制范围在100000m之内");
                    return false;
                }
            }
            bool result;
            double longtitude;
            double latitude;
            string message;

            if (string.IsNullOrEmpty(entity.Longitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LongitudeLabel + "不能为空"));
                return false;
            }
            if (string.IsNullOrEmpty(entity.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LatitudeLabel + "不能为空"));
                return false;
            }
            // This TryParse uses the current culture, the same as the double.Parse calls in
            // SubmitHandle that rely on it.
            result = double.TryParse(entity.Longitude, out longtitude);
            if (!result)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LongitudeLabel + "请不要输入非数字"));
                return false;
            }

            result = double.TryParse(entity.Latitude, out latitude);
            if (!result)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LatitudeLabel + "请不要输入非数字"));
                return false;
            }
            // The arguments go in as longitude first, then latitude.
            if (CoordinateUtils.IsOutOfChina(longtitude, latitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请不要超出范围"));
                return false;
            }

            // IsSegmentVisble is set true by the constructor and by ParentIdChanged, so the four
            // passage fields are required on those paths.
            if (pageModel.IsSegmentVisble)
            {
                if (string.IsNullOrEmpty(passage.PassageState))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.PassageStateLabel + "不能为空"));
                    return false;
                }
                if (string.IsNullOrEmpty(passage.LayingMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.LayingModeLabel + "不能为空"));
                    return false;
                }
                if (string.IsNullOrEmpty(passage.SortMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.SortModeLabel + "不能为空"));
                    return false;
                }
                if (string.IsNullOrEmpty(passage.ProtectMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.ProtectModeLabel + "不能为空"));
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModels.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号"));
                    return false;
                }
                // A remark over 60 characters raises both a page alert and a toast. For example,
                // 75 characters reports the count 75.
                if (entity.Remarks.Length > 60)
                {
                    Application.Current.MainPage.DisplayAlert("警告", "备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, "取消");
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length));
                    return false;
                }
            }

            // Any non-empty message from a segment check counts as a failure and is shown with a
            // fixed suffix.
            message = _loopBll.ValidationSegment(pageModel.LinkageItemsList, pageModel.LinkageModels);
            if (!string.IsNullOrEmpty(message))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(message + "不能为空"));
                return false;
            }
            message = _passageBll.ValidationSegment(pageModel.PassageItemsList, pageModel.PassageModels);
            if (!string.IsNullOrEmpty(message))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(message + "不能为空"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// The distance uses CurrentPoint's coordinates, not the edited text fields. It becomes
        /// empty when the parent is not found or CurrentPoint is null.
        /// </summary>
        public void ChangeDistance()
        {
            PointInfo pointInfo = _pointBll.FindPointInfo(pageModel.Corner.Parent);
            pageModel.Corner.Distance = pointInfo != null && CurrentPoint != null ?
                CoordinateUtils.CalCoodinateDistance(
                    pointInfo.Latitude,
                    pointInfo.Longitude,
                    CurrentPoint.Latitude,
                    CurrentPoint.Longitude).ToString()
                : string.Empty;
        }

        /// <summary>
        /// Static, so the value is shared by all instances. It is read only when InitLinkLayout
        /// builds the PASSAGE_STATE and PROTECT_MODE models.
        /// </summary>
        public static bool ShowFullLinkageInfo = true;
        private void InitLinkLayout()
        {
            List<LinkageModel> loopModelList = new List<LinkageModel>();
            // The loop pickers read the metadata set for "corner" in ViewPointMode and for "cable"
            // otherwise, while the passage pickers always read "cornerMeta".
            string pointType = pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode ? "corner" : "cable";
            string metaName = PointTypeConsts.GetPointMetaName(pointType);

            loopModelList.Add(new LinkageModel(
                new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"),
                MetaDataUtils.GetSurveyMetaDataByType(metaName, "DYDJ"), true, true));
            loopModelList.Add(new LinkageModel(
                new LineModel("线路类型", "LINE_TYPE", "XLLX"),
                MetaDataUtils.GetSurveyMetaDataByType(metaName, "XLLX"), true, true));
            loopModelList.Add(new LinkageModel(
                new LineModel("线路型号", "LINE_MODEL", "XLJH"),
                MetaDataUtils.GetSurveyMetaDataByType(metaName, "XLJH"), true, true));
            loopModelList.Add(new LinkageModel(
                new LineModel("电缆根数", "CABLE_NUMBER", "DLGS"),
                MetaDataUtils.GetSurveyMetaDataByType(metaName, "DLGS"), true, true));
            // In reform survey mode, the option whose value is "新建" is dropped from the line state
            // choices.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                loopModelList.Add(new LinkageModel(
                    new LineModel("线路状态", "LINE_STATE", "XLZT"),
                    MetaDataUtils.GetSurveyMetaDataByType(metaName, "XLZT").FindAll(x => x.Value != "新建"), true, true));
            }
            else
            {
                loopModelList.Add(new LinkageModel(
                    new LineModel("线路状态", "LINE_STATE", "XLZT"),
                    MetaDataUtils.GetSurveyMetaDataByType(metaName, "XLZT"), true, true));
            }

            pageModel.LinkageModels = loopModelList;

            List<LinkageModel> passageModelList = new List<LinkageModel>();
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                passageModelList.Add(new LinkageModel(
                    new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"),
                    MetaDataUtils.GetSurveyMetaDataByType("cornerMeta", "DLTDZT").FindAll(x => x.Value != "新建"), true, ShowFullLinkageInfo));
            }
            else
            {
                passageModelList.Add(new LinkageModel(
                    new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"),
                    MetaDataUtils.GetSurveyMetaDataByType("cornerMeta", "DLTDZT"), true, ShowFullLinkageInfo));
            }
            passageModelList.Add(new LinkageModel(
                new LineModel("敷设方式", "LAYING_MODE", "FSFS"),
                MetaDataUtils.GetSurveyMetaDataByType("cornerMeta", "FSFS"), true, true));
            passageModelList.Add(new LinkageModel(
                 new LineModel("排列方式", "CABLE_SORT_MODE", "DLPLFS"),
                 MetaDataUtils.GetSurveyMetaDataByType("cornerMeta", "DLPLFS"),
                 true, true));
            passageModelList.Add(new LinkageModel(
                new LineModel("保护方式", "PROTECT_MODE", "BHFS"),
                MetaDataUtils.GetSurveyMetaDataByType("cornerMeta", "BHFS"), true, ShowFullLinkageInfo));
            pageModel.PassageModels = passageModelList;
        }

        private void InitLinkageLayoutData()
        {
            // An existing corner reads its own loops, while a new corner inherits the loops of its
            // parent.
            List<LoopDetail> loops;
            if (pageModel.Corner.isExistence)
            {
                loops = _loopBll.GetLoopListInfoByPoint(pageModel.Corner.MainId, "corner", true);
            }
            else
            {
                loops = _loopBll.GetInheritsLoopList(pageModel.Corner.Parent, pageModel.Corner.parentType, "corner", true);
            }

            // In reform survey mode, any loop with LineState "1" is switched to "2".
            foreach (LoopDetail detail in loops.Where(t =>
                bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode
                && t.LineState == "1"))
            {
                detail.LineState = "2";
            }
            // For a new corner with a parent, every loop takes the map's CurrentPointState unless
            // that parent is itself a corner with a parent of its own. For example, a parent
            // corner whose parent is "0" is overwritten, while a parent corner whose parent is
            // "P1" keeps the inherited states.
            if (!pageModel.Corner.isExistence && !"0".Equals(pageModel.Corner.Parent) &&
                !string.IsNullOrEmpty(pageModel.Corner.Parent))
            {
                // This relies on the parent point being found, since pointInfo is read directly.
                PointInfo pointInfo = _pointBll.FindPointInfo(pageModel.Corner.Parent);
                if (!(!"0".Equals(pointInfo.Parent) && !string.IsNullOrEmpty(pointInfo.Parent) &&
                    "corner".Equals(pointInfo.Type)))
                {
                    foreach (LoopDetail detail in loops)
                    {
                        detail.LineState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                    }
                }
            }
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loops, pageModel.LinkageModels);
            // LoopNumber is the count of loop rows built, as a string.
            pageModel.Corner.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
        }

        /// <summary>
        /// Replaces the empty PassageDetail set in the constructor. A new corner inherits from
        /// parentId, while an existing one reads its own MainId.
        /// </summary>
        private void InitPassageData(string parentId)
        {
            var mainPointId = parentId;
            if (pageModel.Corner.isExistence)
            {
                mainPointId = pageModel.Corner.MainId;
            }

            pageModel.passageDetail = _passageBll.GetInheritsSegmentList(mainPointId, "corner", pageModel.Corner.isExistence);
            if (!pageModel.Corner.isExistence)
            {
                // Only for a new corner, and only when the map holds a state, is the inherited
                // PassageState overridden.
                var currentPointState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                if (!string.IsNullOrEmpty(currentPointState))
                {
                    pageModel.passageDetail.PassageState = currentPointState;
                }
            }
            pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }

        private void InitPickerDefinedValue(string parentId)
        {
            // In view mode no defaults are filled in.
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode) return;

            if (string.IsNullOrEmpty(pageModel.Corner.Parent))
            {
                pageModel.Corner.Parent = parentId;
            }
            // ChangeDistance reads Corner.Parent, which the step above has just defaulted.
            if (string.IsNullOrEmpty(pageModel.Corner.Distance))
            {
                ChangeDistance();
            }
            if (string.IsNullOrEmpty(pageModel.Corner.Altitude))
            {
                // The default comes from the map page's last location altitude.
                pageModel.Corner.SetAltitude(bMapPage.locationUpdateAltitude);
            }
        }

        /// <summary>
        /// para must be a GetPicFromNetworkPara, or the cast throws. The attachment id is the file
        /// name without its extension, and the callback gets the path plus success, which is true
        /// when no exception was reported.
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            GetPicFromNetworkPara getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            string imagefilePath = getPicFromNewworkPara.FilePath;
            AttachRequstModel attachRequstModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0",
            };
            AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel, (ex) =>
           {
               getPicFromNewworkPara.DelegateCallBackFromNetwork.Invoke(imagefilePath, ex == null);
           });
        }

        /// <summary>
        /// Settings come from stored JSON; when nothing is stored, every field is shown. Lines are
        /// added in this order: account name, time stamp, DMS coordinates, remarks. After logging,
        /// the exception is rethrown.
        /// </summary>
        private void AddPicFromNetworkCommandHandler(object para)
        {
            try
            {
                WaterMarkSetting setting;
                var tempValue = SharedPreferencesProxy.GetInstance().GetFunc("WaterMarkSetting");
                if (string.IsNullOrEmpty(tempValue))
                {
                    setting = new WaterMarkSetting
                    {
                        ShowAccountName = true,
                        ShowTimeStamp = true,
                        ShowCoordinate = true,
                        ShowRemark = true,
                    };
                }
                else
                {
                    setting = JsonConvert.DeserializeObject<WaterMarkSetting>(tempValue);
                }
                // A fresh list is created on each call, so lines from earlier photos do not
                // accumulate.
                pageModel.WaterMarkSource = new List<string>();
                if (setting.ShowAccountName)
                {
                    pageModel.WaterMarkSource.Add(_userDataBll.RestorEntity().RealName);
                }
                if (setting.ShowTimeStamp)
                {
                    pageModel.WaterMarkSource.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                if (setting.ShowCoordinate)
                {
                    pageModel.WaterMarkSource.Add(pageModel.Corner.LatLng);
                }
                if (setting.ShowRemark)
                {
                    pageModel.WaterMarkSource.Add(pageModel.Corner.Remarks);
                }
            }
            catch (Exception e)
            {
                string msg = "method:GetWeatherCallBack, ex:" + e.Message;
                Logger.Logger_Error(new Exception(msg, e));
                throw e;
            }
        }

        /// <summary>
        /// Moving CurrentPoint.Parent makes SubmitHandle draw the polyline and span label to the
        /// new parent. Because it now differs from oldParentId, the parent is also added to the
        /// revoke record.
        /// </summary>
        public void ParentIdChanged()
        {
            ChangeDistance();
            CurrentPoint.Parent = pageModel.Corner.Parent;
            pageModel.IsSegmentVisble = true;
        }

        /// <summary>
        /// Downloads the voice attachment (type "1") named by Corner.RecorderFilePath. callBack
        /// receives true when no exception was reported.
        /// </summary>
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            RecorderNetworkCallBack callBack = (RecorderNetworkCallBack)para;
            AttachRequstModel attachRequstModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(pageModel.Corner.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1",
            };
            AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel, (ex) =>
            {
                callBack.Invoke(ex == null);
            });
        }

        /// <summary>
        /// Stored on pageModel; nothing else in this class reads it.
        /// </summary>
        public void UpdateDestCoorList(List<Coordinate> destCoorList)
        {
            pageModel.destCoorList = destCoorList;
        }

        /// <summary>
        /// Only CurrentPoint moves; the Latitude and Longitude text fields keep their old values,
        /// unlike UpdateCoordinateForLPLocation.
        /// </summary>
        public void UpdateCoordinateForFDSX(Coordinate coordinate)
        {
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;
        }

        /// <summary>
        /// Moves CurrentPoint and also rewrites both text fields, formatted with the current
        /// culture, which are what SubmitHandle validates and saves.
        /// </summary>
        public void UpdateCoordinateForLPLocation(Coordinate coordinate)
        {
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;
            pageModel.Corner.Latitude = string.Format("{0}", coordinate.Latitude);
            pageModel.Corner.Longitude = string.Format("{0}", coordinate.Longitude);
        }
    }
}
