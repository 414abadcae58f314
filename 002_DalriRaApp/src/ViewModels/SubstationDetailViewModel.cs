/*
 * Drives the detail form for a substation point on the survey map, in single-point mode and in
 * batch mode. Batch mode saves a whole run of points along destination coordinates. The
 * constructor loads or creates the substation record, builds the loop and passage picker layouts,
 * and then fills their rows; later steps read those rows. A submit first runs ValidationDatas,
 * then saves the point, its loop and passage segments and its attachments through the BLL
 * singletons. It then updates pins, polylines, span labels and undo records on the shared map
 * page. ParentIdChanged and the coordinate update methods keep CurrentPoint and the form data in
 * step while the page is open.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.CrossModal;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;


namespace DalriRa.App.ViewModels
{
    public class SubstationDetailViewModel : MapBaseViewModel, IViewModelForFDSXLocation, IViewModelForLPLocation
    {
        /// <summary>
        /// The map page is shared through the bean factory, so the pins, texts and flags changed
        /// here are the ones the map shows after this page pops.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        private IPassageBLL _passageBll = PassageBLL.GetInstance();
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private ISubstationBLL _substationBll = SubstationBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private IUserDataBLL _userDataBll = UserDataBLL.GetInstance();

        /// <summary>
        /// The handler is picked on each read. When IsFDAndSXLocationVisble is true, SubmitHandle
        /// saves one point. The constructor sets it false in SXAndFDMode, which routes the submit
        /// to the batch handler.
        /// </summary>
        public SafeCommand SubmitCommand
        {
            get
            {
                return pageModel.IsFDAndSXLocationVisble ? new SafeCommand(SubmitHandle) : new SafeCommand(FDAndSXSubmitHandle);
            }
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SubstationDetailPageModel pageModel { get; set; }


        public SafeCommand GetPicFromNetworkCommand
        {
            get
            {
                return new SafeCommand(GetPicFromNetworkCommandHandler);
            }
        }

        public SafeCommand AddPicFromNetworkCommand
        {
            get
            {
                return new SafeCommand(AddPicFromNetworkCommandHandler);
            }
        }

        public SafeCommand GetSourceFromNetworkCommand
        {
            get
            {
                return new SafeCommand(GetRecorderFromNetworkCommandHandler);
            }
        }

        /// <summary>
        /// The order of steps matters here. ParentPicker must be set before InitPickerDefinedValue
        /// looks up the parent label. InitLinkLayout must build LinkageModels and PassageModels
        /// before InitLinkageLayoutData and InitPassageData turn data into rows against them.
        /// </summary>
        public SubstationDetailViewModel(string parentid, List<Coordinate> destCoorList, PointDetailTypeEnum pointDetailTypeEnum)
        {
            pageModel = new SubstationDetailPageModel
            {
                passageDetail = new PassageDetail(),
                substation = _substationBll.GetSubstationDetailByMainId(CurrentPoint)
            };
            // A non-empty parent id shows the segment section straight away; ParentIdChanged can
            // switch it later.
            if (!string.IsNullOrEmpty(parentid))
                pageModel.IsSegmentVisble = true;
            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.SXAndFDMode)
            {
                pageModel.IsFDAndSXLocationVisble = false;
                pageModel.destCoorList = destCoorList;
            }
            // Only a point not yet stored gets its parent, a fresh code from the point BLL, the
            // altitude last reported by the map, and ids tied to CurrentPoint. int.Parse throws if
            // the generated code is not numeric.
            if (!pageModel.substation.isExistence)
            {
                CurrentPoint.Parent = parentid;
                CurrentPoint.Code = int.Parse(_pointBll.GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                pageModel.substation.SetAltitude(bMapPage.locationUpdateAltitude);
                pageModel.substation.MainId = CurrentPoint.Id;
                pageModel.substation.PointInfoId = CurrentPoint.Id;
            }
            // The form coordinates are always taken from CurrentPoint, even for an existing
            // record. LatLng holds the degree-minute-second text in the survey's coordinate type,
            // which the watermark reuses.
            pageModel.substation = _substationBll.InitMain(pageModel.substation, CurrentPoint);
            pageModel.substation.Latitude = CurrentPoint.Latitude.ToString();
            pageModel.substation.Longitude = CurrentPoint.Longitude.ToString();
            pageModel.substation.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);
            pageModel.ParentPicker = _pointBll.GetParentSourceByCurrentPoint(CurrentPoint);
            _attachmentBll.InitPointAttachmentInfo(pageModel.substation);
            // Only ViewPointMode makes the form read-only; every other mode leaves it editable.
            pageModel.IsEnable = pointDetailTypeEnum != PointDetailTypeEnum.ViewPointMode;
            InitPickerDefinedValue(parentid);
            InitLinkLayout();
            InitLinkageLayoutData();
            InitPassageData();
        }

        /// <summary>
        /// Static, so one logger serves every instance of this view model.
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(CableDetailViewModel));
        /// <summary>
        /// Static and shared by every instance. It sets whether the passage-state and
        /// protection-mode rows are visible, and it takes effect the next time InitLinkLayout runs.
        /// </summary>
        public static bool ShowFullLinkageInfo = true;
        /// <summary>
        /// This rebuilds only the column models. LinkageItemsList and PassageItemsList keep their
        /// existing rows.
        /// </summary>
        public void RefreshLinkageLayout()
        {
            InitLinkLayout();
        }
        /// <summary>
        /// Builds the column definitions for loop rows (LinkageModels) and passage rows
        /// (PassageModels). Each column pairs a label and field key with its option list from the
        /// "substationMeta" metadata.
        /// </summary>
        private void InitLinkLayout()
        {
            List<LinkageModel> cellModelSegmentList = new List<LinkageModel>
            {
                new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DYDJ")),
                new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XLLX")),
                new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XLJH"), true, true, true),
                new LinkageModel(new LineModel("电缆根数", "CABLE_NUMBER", "DLGS"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DLGS")),
            };
            // In reform survey mode the line-state options leave out the "新建" value, so a row in
            // that mode cannot take it.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                cellModelSegmentList.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XLZT").
                    FindAll(x => x.Value != "新建")));
            }
            else
            {
                cellModelSegmentList.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "XLZT")));
            }

            pageModel.LinkageModels = cellModelSegmentList;

            List<LinkageModel> list = new List<LinkageModel>();
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                list.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DLTDZT").
                    FindAll(x => x.Value != "新建"), isVisible: ShowFullLinkageInfo));
            }
            else
            {
                list.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DLTDZT"), isVisible: ShowFullLinkageInfo));
            }
            list.Add(new LinkageModel(new LineModel("敷设方式", "LAYING_MODE", "FSFS"), MetaDataUtils
                            .GetSurveyMetaDataByType("substationMeta", "FSFS")));
            list.Add(new LinkageModel(new LineModel("排列方式", "CABLE_SORT_MODE", "DLPLFS"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "DLPLFS")));
            list.Add(new LinkageModel(new LineModel("保护方式", "PROTECT_MODE", "BHFS"), MetaDataUtils.GetSurveyMetaDataByType("substationMeta", "BHFS"), isVisible: ShowFullLinkageInfo));
            pageModel.PassageModels = list;
        }
        /// <summary>
        /// Loads loop rows for the form. An existing substation reads its own stored loops. A new
        /// one inherits loops from its parent, and a real parent (not "0") is passed as the break
        /// flag.
        /// </summary>
        private void InitLinkageLayoutData()
        {
            List<LoopDetail> loopListInfoByPoint;
            if (pageModel.substation.isExistence)
            {
                loopListInfoByPoint = _loopBll.GetLoopListInfoByPoint(pageModel.substation.MainId, "substation", false);
            }
            else
            {
                bool isBreak = pageModel.substation.Parent != "0";
                loopListInfoByPoint = _loopBll.GetInheritsLoopList(pageModel.substation.Parent, pageModel.substation.parentType, "substation", isBreak);
            }
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // Reform mode needs at least one loop row, so an empty list gets one default row.
                // Line state code "1" is then rewritten to "2" on every row.
                if (loopListInfoByPoint.Count == 0)
                    loopListInfoByPoint.Add(_loopBll.InitialSegmentPickerDefaultValue(new LoopDetail(), "substation"));
                foreach (var t in loopListInfoByPoint.Where(t => t.LineState == "1"))
                {
                    t.LineState = "2";
                }
            }
            // For a new point under a real parent, all inherited rows take the map's current point
            // state. This happens only when that parent is itself at the root (Parent "0" or
            // empty) or is not a substation.
            if (!pageModel.substation.isExistence && !"0".Equals(pageModel.substation.Parent) && !string.IsNullOrEmpty(pageModel.substation.Parent))
            {
                var passageParent = _pointBll.FindPointInfo(pageModel.substation.Parent);
                if ("0".Equals(passageParent.Parent) || string.IsNullOrEmpty(passageParent.Parent) || !"substation".Equals(passageParent.Type))
                {
                    foreach (var loopDetail in loopListInfoByPoint)
                    {
                        loopDetail.LineState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                    }
                }
            }


            // LoopNumber is the row count as text; for example, three loop rows give "3".
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopListInfoByPoint, pageModel.LinkageModels);
            pageModel.substation.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
        }

        /// <summary>
        /// Sets the span to the parent as text. The value is an empty string when the parent point
        /// or CurrentPoint is missing.
        /// </summary>
        public void ChangeDistance()
        {
            var pointInfo = _pointBll.FindPointInfo(pageModel.substation.Parent);
            pageModel.substation.Distance = (pointInfo != null && CurrentPoint != null) != true ? string.Empty : CoordinateUtils.CalCoodinateDistance(pointInfo.Latitude, pointInfo.Longitude, CurrentPoint.Latitude, CurrentPoint.Longitude).ToString();
        }
        /// <summary>
        /// In view mode the parent label is only looked up. In edit modes an empty Parent first
        /// takes the constructor's parentid. When no picker entry matches, ParentValue becomes
        /// null.
        /// </summary>
        private void InitPickerDefinedValue(string parentid)
        {


            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode)
            {
                pageModel.ParentValue = pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.substation.Parent)?.Value;
            }
            else
            {
                if (string.IsNullOrEmpty(pageModel.substation.Parent))
                {
                    pageModel.substation.Parent = parentid;
                }
                pageModel.ParentValue = pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.substation.Parent)?.Value;
            }
        }

        /// <summary>
        /// Returns false at the first failed rule and shows that rule's toast. It has one side
        /// effect: an empty name is filled with the type prefix plus a generated name code before
        /// the name checks run, so a blank name passes and is saved.
        /// </summary>
        private Boolean ValidationDatas(SubstationDetail entity, PassageDetail passage)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }
            if (string.IsNullOrEmpty(entity.SubstationName))
            {
                entity.SubstationName = PointTypeConsts.PointTypeDics["substation"] + (_substationBll.GetNameCode(bMapPage.ZoneInfoParamIn.SurveyId, "substation", "SUBSTATION_NAME"));
            }
            if (UtilsForViewModels.ContainsEmoji(entity.SubstationName))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SubstationNameLabel + "不能包含表情符号", false));
                return false;
            }
            if (entity.SubstationName.Length > VerificationConstant.STRING_MAXIMUM_LENGTH)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SubstationNameLabel + "字段过长", false));
                return false;
            }
            // Rejects a name already used by another point in the same survey and reform flag.
            // MainId is passed, presumably so the record's own name is not counted as a duplicate.
            if (_substationBll.IsExsitForPointCode(entity.SureyInfoId, entity.SubstationName, entity.MainId, CurrentPoint.ReformFlag))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SubstationNameLabel + "重复，请修改后再确定", false));
                return false;
            }

            // The four passage fields are required only while the segment section is shown, that
            // is while a real parent is set.
            if (pageModel.IsSegmentVisble)
            {
                if (string.IsNullOrEmpty(passage.PassageState))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.PassageStateLabel + "不能为空", false));
                    return false;
                }
                if (string.IsNullOrEmpty(passage.LayingMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.LayingModeLabel + "不能为空", false));
                    return false;
                }
                if (string.IsNullOrEmpty(passage.SortMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.SortModeLabel + "不能为空", false));
                    return false;
                }
                if (string.IsNullOrEmpty(passage.ProtectMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.ProtectModeLabel + "不能为空", false));
                    return false;
                }
            }

            // Altitude is optional, but when given it must pass all checks in order. "12." passes
            // the first pattern but fails the second, because a dot must be followed by one or two
            // digits. "12.345" fails the second on its third decimal. "99999.99" passes, while
            // "100000" is stopped by the range check.
            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                if (UtilsForViewModels.ContainsEmoji(entity.Altitude))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "不能包含表情符号", false));
                    return false;
                }
                if (!System.Text.RegularExpressions.Regex.IsMatch(entity.Altitude, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "请不要输入非数字", false));
                    return false;
                }
                if (!System.Text.RegularExpressions.Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数", false));
                    return false;
                }
                if (Convert.ToDouble(entity.Altitude) >= 100000.0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内", false));
                    return false;
                }
            }

            // Both coordinates must be present and parse as doubles, and the pair must not fall
            // outside the area that CoordinateUtils.IsOutOfChina accepts.
            if (string.IsNullOrEmpty(entity.Longitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LongitudeLabel + "不能为空", false));
                return false;
            }
            if (string.IsNullOrEmpty(entity.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LatitudeLabel + "不能为空", false));
                return false;
            }
            bool parseResult = double.TryParse(entity.Longitude, out double longitudeResult);
            if (!parseResult)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LongitudeLabel + "请不要输入非数字", false));
                return false;
            }
            parseResult = double.TryParse(entity.Latitude, out double latitudeResult);
            if (!parseResult)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LatitudeLabel + "请不要输入非数字", false));
                return false;
            }
            if (CoordinateUtils.IsOutOfChina(longitudeResult, latitudeResult))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请不要超出范围", false));
                return false;
            }
            // Remarks are optional and capped at 60 characters; a 61-character remark shows a
            // count of 61 in the toast.
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModels.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号", false));
                    return false;
                }
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length,
                        false));
                    return false;
                }
            }
            // Each BLL returns the label of the first empty required column, or an empty string
            // when all rows are complete. Loop rows are checked before passage rows.
            var parm = _loopBll.ValidationSegment(pageModel.LinkageItemsList, pageModel.LinkageModels);
            if (!string.IsNullOrEmpty(parm))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(parm + "不能为空", false));
                return false;
            }
            parm = _passageBll.ValidationSegment(pageModel.PassageItemsList, pageModel.PassageModels);
            if (string.IsNullOrEmpty(parm))
                return true;
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(parm + "不能为空", false));
                return false;
            }
        }
        /// <summary>
        /// A new substation inherits its passage from its parent, while an existing one reads its
        /// own by MainId. The isExistence flag tells the BLL which of the two is wanted.
        /// </summary>
        private void InitPassageData()
        {
            string pointId = pageModel.substation.Parent;
            if (pageModel.substation.isExistence)
            {
                pointId = pageModel.substation.MainId;
            }

            pageModel.passageDetail = _passageBll.GetInheritsSegmentList(pointId, "substation", pageModel.substation.isExistence);

            // Reform mode replaces a missing passage with a new one, then rewrites passage state
            // code "1" to "2", the same way the loop rows are handled.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                if (pageModel.passageDetail == null)
                    pageModel.passageDetail = _passageBll.GetNewPassageDetail("substation");
                if (pageModel.passageDetail.PassageState == "1")
                {
                    pageModel.passageDetail.PassageState = "2";
                }

            }
            // For a new point a non-empty map point state overrides the passage state; an empty
            // one leaves the inherited value.
            if (!pageModel.substation.isExistence)
            {
                string state = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                if (!string.IsNullOrEmpty(state))
                {
                    pageModel.passageDetail.PassageState = state;
                }
            }

            pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }

        /// <summary>
        /// Batch submit that creates one point per entry in destCoorList. The result is reported
        /// through the Next callback passed as param: true after drawing, false on a duplicate
        /// location. Validation failures return without calling it.
        /// </summary>
        private async void FDAndSXSubmitHandle(object param)
        {
            try
            {

                if (!ValidationDatas(pageModel.substation, pageModel.passageDetail))
                {
                    return;
                }

                // The decrementing-code check runs only when the "Number_Decrement" preference is
                // exactly "true" and more than one destination exists. The BLL then tests whether
                // stepping the code down would run out.
                var numberDecrementValue = SharedPreferencesProxy.GetInstance().GetFunc("Number_Decrement");
                if (!string.IsNullOrEmpty(numberDecrementValue) && "true".Equals(numberDecrementValue))
                {
                    if (pageModel.destCoorList.Count > 1)//判断重复值
                    {
                        if (_pointBll.FDAndSXPointCodeIsRepeat(pageModel.substation, CurrentPoint, pageModel.destCoorList.Count))
                        {
                            AlertUtils.DisplayAlert(new DisplayToastOptionModel(pageModel.substation.SubstationNameLabel + "为1，编号无法继续递减", false));
                            return;
                        }
                    }
                }

                // Every loop segment gets a new 32-hex-digit id ("N" format). The same rows then
                // serve as the template for all points in the batch without sharing ids.
                var cellModelSegmentList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                foreach (var t in cellModelSegmentList)
                {
                    t.SegmentId = Guid.NewGuid().ToString("N");
                }

                // The detail page is popped and the progress modal shown before the background
                // work starts. Every path that shows the modal must later call PopCustomModal,
                // including the duplicate branch and the catch block.
                bMapPage.Pop(true);
                Logger.Logger_Debug("分档/射线 打点，开始时间：" + DateTime.Now.ToString());
                CrossModalViewFactory.Current.PushCustomModal("正在绘制...", 160, 100);
                // The start code is the picker label of CurrentPoint's parent, and it is passed to
                // the loop and passage batch saves. It is null when no picker entry matches.
                string startCode = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == CurrentPoint.Parent)?.Value;
                Logger.Logger_Debug("Details:\tSurveyId:" + pageModel.substation.SureyInfoId
                    + "\tPointType:Substation\tStartCode" + startCode);
                // The point, loop and passage work runs off the UI thread. All map and modal
                // changes inside it are sent back through Device.BeginInvokeOnMainThread.
                await Task.Factory.StartNew(() =>
                {
                    List<PointInfo> pointInfoList = _pointBll.BatchInitPointInfo(CurrentPoint, pageModel.destCoorList);
                    // Only a new substation is checked for clashes. If any generated position
                    // already holds a point in this survey and reform flag, nothing is saved. The
                    // message names the mode, taken from Locationstyle: "fdLocation" gives "分档"
                    // and any other value gives "射线".
                    if (!pageModel.substation.isExistence)
                    {
                        string mode = bMapPage.baiduMapViewModel.mapPageModel.Locationstyle == "fdLocation" ? "分档" : "射线";
                        var list = _pointBll.GetPointInfoByLatLngs(CurrentPoint.SurveyId, pointInfoList, CurrentPoint.ReformFlag);
                        if (list != null && list.Count > 0)
                        {

                            Device.BeginInvokeOnMainThread(() =>
                            {
                                CrossModalViewFactory.Current.PopCustomModal();
                                AlertUtils.DisplayAlert(new DisplayToastOptionModel(mode + "线路中，点位与已存在点位重复，请勿重复打点", false));
                            });
                            (param as Next)?.Invoke(false);
                            return;
                        }
                    }

                    var cellModelForPointList = _pointBll.BatchInitAndSaveCellModelForPoint(CurrentPoint, pointInfoList, pageModel.substation, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                    // texts maps point keys to lists of saved record ids for the undo command. The
                    // passage ids are merged into it, so each key in passageData must already
                    // exist in texts, or the indexer throws KeyNotFoundException.
                    var texts = _loopBll.BatchInitAndSaveCellModelForLoop(CurrentPoint, startCode, pointInfoList, cellModelForPointList, cellModelSegmentList);

                    var passageDetai = _passageBll.GetCellModelSegmentList(pageModel.PassageItemsList, pageModel.PassageModels, pageModel.passageDetail);
                    var passageData = _passageBll.BatchInitAndSaveCellModelForPassage(CurrentPoint, startCode, pointInfoList, cellModelForPointList, passageDetai);

                    foreach (var item in passageData)
                    {
                        texts[item.Key].AddRange(item.Value);
                    }

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        bMapPage.IsFinishedLoadData = false;
                        var coordinate = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                        // IsFinishedLoadData is held false while overlays are drawn.
                        // The first loop row, when present, supplies the line voltage.
                        BatchDrawMapOverlays(pointInfoList, cellModelForPointList, coordinate, cellModelSegmentList.FirstOrDefault()?.LineVoltage, null, false);
                        // The map is centred on the last point of the batch, and LastPoint is
                        // updated so the next placement continues from there.
                        LastPoint = pointInfoList.Last();
                        bMapPage.IsFinishedLoadData = true;
                        bMapPage.MapView.Center = new Coordinate(LastPoint.Latitude, LastPoint.Longitude);
                        bMapPage.CanNotUpdatePinAndCircleLocation = true;

                        // All saved record ids from the batch go into one undo entry.
                        MapEvents.RaiseSetRevokeCommandEventHandler(texts, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag, false, null, null);

                        CrossModalViewFactory.Current.PopCustomModal();
                        Logger.Logger_Debug("分档/射线 打点，结束时间：" + DateTime.Now.ToString());
                        var parms = $"BatchPointInfos:StartCode:{pointInfoList.First().Code},StartLatitude:{pointInfoList.First().Latitude},StartLongitude:{pointInfoList.First().Longitude}"
                                   + $"EndCode:{pointInfoList.Last().Code},EndLatitude:{pointInfoList.Last().Latitude},EndLongitude:{pointInfoList.Last().Longitude}"
                                   + $"PointCount:{pointInfoList.Count},SurveyId:{pointInfoList.First().SurveyId},ReformFlag:{pointInfoList.First().ReformFlag}";
                        Logger.Logger_Info(parms);
                        (param as Next)?.Invoke(true);
                    });
                });

            }
            catch (Exception ex)
            {
                // Closes the progress modal when validation, saving or the awaited background task
                // throws, so the page is not left blocked.
                CrossModalViewFactory.Current.PopCustomModal();
                string msg = "method:SubmitHandleForSubstationDetailViewModel, details:cableDetail:" + pageModel.substation.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Single-point submit. Checks run in this order: the record still belongs to CurrentPoint,
        /// then the form is valid, then the position is free. Only after all of them pass is
        /// anything saved.
        /// </summary>
        private void SubmitHandle(object param)
        {
            try
            {
                if (pageModel.substation.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作", false));
                    return;
                }
                if (!ValidationDatas(pageModel.substation, pageModel.passageDetail))
                {
                    return;
                }

                // This throwaway point carries only the id and the typed coordinates, so the
                // location lookup can match positions. The id is passed along, presumably so the
                // point's own stored position is not reported as a clash.
                var typedPoint = new PointInfo
                {
                    Id = CurrentPoint.Id,
                    Latitude = double.Parse(pageModel.substation.Latitude),
                    Longitude = double.Parse(pageModel.substation.Longitude)
                };
                var pointInfos = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint, CurrentPoint.ReformFlag);
                if (pointInfos != null && pointInfos.Count > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前位置已存在点位，请勿重复打点", false));
                    return;
                }
                // A new point in a synced survey must also find its position free under reform
                // flag 0. Otherwise the copy made later by SaveSyncSurveyInfo would collide.
                if (IsSyncSurvey && !pageModel.substation.isExistence)
                {
                    pointInfos = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint, 0);
                    if (pointInfos != null && pointInfos.Count > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点", false));
                        return;
                    }
                }
                List<LoopDetail> loopDetailList = new List<LoopDetail>();
                PassageDetail passageDetail = new PassageDetail();
                // Loop and passage rows are collected only for a real parent (not "0" and not
                // empty). With no parent, an empty loop list and a blank passage are saved
                // instead.
                if (pageModel.substation.Parent != "0" && !string.IsNullOrEmpty(pageModel.substation.Parent))
                {
                    loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                    passageDetail = _passageBll.GetCellModelSegmentList(pageModel.PassageItemsList, pageModel.PassageModels, pageModel.passageDetail);
                }
                // CurrentPoint takes the typed coordinates before saving. The save, the
                // attachments and the map update below all use the edited position.
                CurrentPoint.Longitude = double.Parse(pageModel.substation.Longitude);
                CurrentPoint.Latitude = double.Parse(pageModel.substation.Latitude);
                _substationBll.SavePointAndSegment(pageModel.substation, CurrentPoint, loopDetailList, passageDetail);

                // Attachment groups are keyed by type: "0" holds the photo list and "1" the single
                // voice recording. The recording's length metadata is keyed by its file name
                // without extension; for example, "/a/b/rec01.amr" gives "rec01".
                Dictionary<string, List<string>> keys = new Dictionary<string, List<string>>
                {
                    {"0",pageModel.substation.PhotoList}
                };
                Dictionary<string, string> otherMetaDatas = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(pageModel.substation.RecorderFilePath))
                {
                    keys.Add("1", new List<string> { pageModel.substation.RecorderFilePath });
                    otherMetaDatas.Add(Path.GetFileNameWithoutExtension(pageModel.substation.RecorderFilePath), "VoiceRecordLength=" + pageModel.substation.RecorderTimeSpan);
                }
                _attachmentBll.SaveAttachments(CurrentPoint, keys, otherMetaDatas);

                // The sync copy is made only for a new point, from a copy of CurrentPoint taken
                // after the save.
                if (IsSyncSurvey && !pageModel.substation.isExistence)
                {
                    _substationBll.SaveSyncSurveyInfo(CurrentPoint.CopyModel(), pageModel.substation);
                }
                UpdatePinAndPolylineOnMap(loopDetailList, passageDetail);

                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);
                LastPoint = CurrentPoint;
                bMapPage.Pop(true);
                (param as Next)?.Invoke(true);
            }
            catch (Exception ex)
            {
                string msg = "method:SubmitHandleForSubstationDetailViewModel, details:cableDetail:" + pageModel.substation.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Updates the map after a single save. An existing point has its pin image, distance and
        /// label text refreshed in place. A new point gets a new pin and a new text label.
        /// </summary>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList, PassageDetail passageDetail)
        {
            List<string> stringList;
            Dictionary<string, List<string>> keys;
            if (pageModel.substation.isExistence)
            {
                UpdatePinImageAndInfo(CurrentPoint, null, bMapPage.MapView.Pins, false);

                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);
                MapEvents.RaiseUpdateMapTextEventHandler(CurrentPoint, pageModel.substation.SubstationName);
            }
            else
            {

                var pin = InitPointPin(CurrentPoint, null, true);
                MapEvents.RaiseAddPinEventHandler(pin);
                var text = CurrentPoint.GetMapText(pageModel.substation.SubstationName);
                text.TextColor = bMapPage.TextColor;
                MapEvents.RaiseAddTextEventHandler(text);
            }

            // The undo entry maps MainId to the loop segment ids plus the passage id. With no loop
            // rows the list is empty, so the passage id is recorded only when there are loops.
            if (loopDetailList.Count > 0)
            {
                stringList = loopDetailList.Select(x => x.SegmentId).ToList();
                stringList.Add(passageDetail.PassageId);
            }
            else
            {
                stringList = new List<string>();
            }

            keys = new Dictionary<string, List<string>>() { { pageModel.substation.MainId, stringList } };
            MapEvents.RaiseSetRevokeCommandEventHandler(keys, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag, pageModel.substation.isExistence);

            // The point's old polyline is always removed first, so that a changed parent does not
            // leave the old line behind. It is redrawn only while a parent exists.
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);
            if (CurrentPoint.IsExistParent)
            {
                var cnxpointInfo = _pointBll.FindPointInfo(CurrentPoint.Parent);
                var startCoordinate = new Coordinate(cnxpointInfo.Latitude, cnxpointInfo.Longitude);

                var endCoordinate = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                var polylineInfo = _loopBll.GetMapSegment(loopDetailList);
                var polyline = InitPolyline(polylineInfo, startCoordinate, endCoordinate);
                MapEvents.RaiseAddPolylineEventHandler(polyline);

            }

            // Span labels: with a real parent a label is placed at the midpoint of the two points.
            // For example, latitudes 30.0 and 30.2 put it at 30.1. The label holds the distance
            // and then one line per loop line model, such as "12.5 m" followed by a newline and a
            // model name. It is tagged "parentId_pointId".
            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowSpanView)
            {
                if (CurrentPoint.Parent != "0")
                {
                    PointInfo pointParent = _pointBll.FindPointInfo(CurrentPoint.Parent);
                    string spanRangeText = pageModel.substation.Distance + " m";
                    spanRangeText = loopDetailList.Aggregate(spanRangeText, (current, loopDetail) => current + "\n" + MetaDataUtils.GetSurveyMetaDataByKey(loopDetail.LineModel, "substationMeta", "XLJH"));
                    var spanRangeViewText = new TextImage()
                    {
                        Coordinate = new Coordinate((pointParent.Latitude + CurrentPoint.Latitude) / 2, (pointParent.Longitude + CurrentPoint.Longitude) / 2),
                        TextColor = bMapPage.TextColor,
                        Content = spanRangeText,
                        TextSize = 30,
                        Tag = CurrentPoint.Parent + "_" + CurrentPoint.Id
                    };
                    // The label is added only at zoom level 19 or above; at lower zoom it is
                    // skipped.
                    var tmp = bMapPage.MapView.ZoomLevel - 19;
                    if (tmp >= 0)
                    {
                        MapEvents.RaiseAddTextImageEventHandler(spanRangeViewText);
                    }

                }
                else
                {
                    // With no parent, labels are removed when their tag contains "_" and ends with
                    // this point's id. These are the labels where this point is the child end.
                    var overlaysForDelete = bMapPage.MapView.TextImages
                        .Where(x => x.Tag.ToString().Contains("_") && x.Tag.ToString().EndsWith(CurrentPoint.Id)).ToList();
                    MapEvents.RaiseRemoveRangeTextImageEventHandler(overlaysForDelete);

                }
            }
            // In drag mode a newly placed point moves the drag marker to its position.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowMapDragModel && !pageModel.substation.isExistence)
                bMapPage.baiduMapViewModel.DragMapModelPositionChanged(new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude), true);
        }

        /// <summary>
        /// Rebuilds both row lists from a blank loop template. It uses the current passageDetail,
        /// which must not be null here. In reform mode the same "1" to "2" state rewrite is applied
        /// as during loading.
        /// </summary>
        private void GetNewLoopDetailList()
        {
            var cellModelSegmentList = _loopBll.GetNewLoopDetailList("substation");
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                foreach (var t in cellModelSegmentList.Where(t => t.LineState == "1"))
                {
                    t.LineState = "2";
                }
                if (pageModel.passageDetail.PassageState == "1")
                {
                    pageModel.passageDetail.PassageState = "2";
                }

            }
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(cellModelSegmentList, pageModel.LinkageModels);
            pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }
        /// <summary>
        /// Downloads a photo attachment whose id is the file name without extension, sent with type
        /// "0". The caller's delegate receives the path and true only when no exception was
        /// reported.
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            var getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            var imagefilePath = getPicFromNewworkPara.FilePath;
            var attachRequstModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0"

            };
            HttpClients.AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel, (ex) => { getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null); });
        }
        /// <summary>
        /// Builds the watermark lines for a new photo from the stored setting. When the setting is
        /// missing, all four parts are shown. The lines are added in this order: account name,
        /// timestamp, coordinate text, remarks.
        /// </summary>
        private void AddPicFromNetworkCommandHandler(object para)
        {
            try
            {
                WaterMarkSetting waterMarkSetting;
                var waterMarkParm = SharedPreferencesProxy.GetInstance().GetFunc("WaterMarkSetting");
                if (string.IsNullOrEmpty(waterMarkParm))
                {
                    waterMarkSetting = new WaterMarkSetting()
                    {
                        ShowAccountName = true,
                        ShowTimeStamp = true,
                        ShowCoordinate = true,
                        ShowRemark = true
                    };
                }
                else
                {
                    waterMarkSetting = JsonConvert.DeserializeObject<WaterMarkSetting>(waterMarkParm);
                }
                pageModel.WaterMarkSource = new List<string>();
                if (waterMarkSetting.ShowAccountName)
                    pageModel.WaterMarkSource.Add(_userDataBll.RestorEntity().RealName);
                if (waterMarkSetting.ShowTimeStamp)
                    pageModel.WaterMarkSource.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                if (waterMarkSetting.ShowCoordinate)
                    pageModel.WaterMarkSource.Add(pageModel.substation.LatLng);
                if (waterMarkSetting.ShowRemark)
                    pageModel.WaterMarkSource.Add(pageModel.substation.Remarks);
            }
            catch (Exception ex)
            {
                string msg = "method:GetWeatherCallBack, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
                throw ex;
            }

        }
        /// <summary>
        /// Runs when the parent picker changes. The distance and CurrentPoint.Parent are updated
        /// first, so later map drawing uses the new parent.
        /// </summary>
        public void ParentIdChanged()
        {
            ChangeDistance();
            CurrentPoint.Parent = pageModel.substation.Parent;
            // Parent "0" means no parent. The segment section is hidden, the passage rows are
            // cleared and the loop count is set to "0", while the loop rows themselves are kept.
            if (pageModel.substation.Parent == "0")
            {
                pageModel.substation.LoopNumber = "0";
                pageModel.PassageItemsList = null;
                pageModel.IsSegmentVisble = false;
            }
            else
            {
                pageModel.IsSegmentVisble = true;
                // With no loop rows, both loop and passage rows are rebuilt from blank templates.
                // If loop rows exist but passage rows were cleared by an earlier switch to "0",
                // only the passage rows are rebuilt.
                if (pageModel.LinkageItemsList.Count < 1)
                {
                    GetNewLoopDetailList();
                }
                else if (pageModel.PassageItemsList == null)
                {
                    pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
                }
                pageModel.substation.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
            }

        }

        /// <summary>
        /// Downloads the voice recording, sent with attachment type "1", using the id from the
        /// recorder path. The callback receives true when no exception was reported.
        /// </summary>
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            var callBack = (RecorderNetworkCallBack)para;
            var attachRequstModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(pageModel.substation.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1"
            };
            HttpClients.AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel, (ex) => { callBack(ex == null); });
        }

        /// <summary>
        /// Replaces the destination list that the batch submit walks through and counts.
        /// </summary>
        public void UpdateDestCoorList(List<Coordinate> destCoorList)
        {
            pageModel.destCoorList = destCoorList;
        }

        /// <summary>
        /// Moves only CurrentPoint and leaves the form's coordinate text as it is. The batch submit
        /// reads CurrentPoint rather than those fields.
        /// </summary>
        public void UpdateCoordinateForFDSX(Coordinate coordinate)
        {
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;
        }

        /// <summary>
        /// Writes both CurrentPoint and the form text. ValidationDatas and SubmitHandle read the
        /// text fields, so the new position is checked and saved.
        /// </summary>
        public void UpdateCoordinateForLPLocation(Coordinate coordinate)
        {
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;
            pageModel.substation.Latitude = $"{coordinate.Latitude}";
            pageModel.substation.Longitude = $"{coordinate.Longitude}";
        }
    }
}
