/*
 * Backs the detail form for a cable point on the map, and saves either one point or a batch of
 * points along a path. The constructor loads the stored cable detail for CurrentPoint, or prepares
 * a new one. It then builds picker sources, the loop (linkage) row layouts and the passage row
 * layouts, and fills in their data. Everything the form binds to lives in pageModel. Map-wide
 * state such as reform mode, the current point state and the coordinate type is read from the
 * shared map page. The layout step must run before the data steps, because loop and passage data
 * are converted against pageModel.LinkageModels and PassageModels. SubmitHandle validates and
 * saves a single point; FDAndSXSubmitHandle validates once and saves a point for every destination
 * coordinate. Both then update pins, polylines and span labels through MapEvents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalriRa.App.BLL;
using DalriRa.App.UIControlViews;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.HttpClients;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.CommonUtils;
using DalriRa.App.Log;
using Xamarin.Essentials;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.CrossModal;
using DalriRa.App.Utils;
using Newtonsoft.Json;
using System.IO;
using System.Text.RegularExpressions;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// Works on the CurrentPoint and LastPoint it inherits. It also implements the two location
    /// callbacks through which the map pushes new coordinates into the form.
    /// </summary>
    public class CableDetailViewModel : MapBaseViewModel, IViewModelForFDSXLocation, IViewModelForLPLocation
    {

        /// <summary>
        /// Static, so one setting is shared by every instance. It is passed as the fourth
        /// LinkageModel argument only for the passage state row and the protection mode row; every
        /// other row passes true there.
        /// </summary>
        public static bool ShowFullLinkageInfo = true;

        /// <summary>
        /// Holds all form state: the cable detail, the passage detail, picker sources, row layouts,
        /// row data, visibility flags and destination coordinates.
        /// </summary>
        public CableDetailPageModel pageModel { get; set; }


        private static ILogger Logger = LoggerFactory.GetLogger(typeof(CableDetailViewModel));

        /// <summary>
        /// The shared map page from BeanFactory. It supplies altitude, the survey coordinate type,
        /// reform mode, the current point state, the pins and the text images that this view model
        /// reads and updates.
        /// </summary>
        private DalriRa.App.FormViews.BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<DalriRa.App.FormViews.BaiduMapPage>(typeof(DalriRa.App.FormViews.BaiduMapPage));


        /// <summary>
        /// The BLL singletons do the persistence and the conversions between stored loops and
        /// passages and the editable form rows.
        /// </summary>
        private IPassageBLL _passageBll = PassageBLL.GetInstance();

        private IPointBLL _pointBll = PointBLL.GetInstance();

        private ILoopBLL _loopBll = LoopBLL.GetInstance();

        private ICableBLL _cableBll = CableBLL.GetInstance();

        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();

        private IUserDataBLL _userDataBll = UserDataBLL.GetInstance();

        /// <summary>
        /// parentid is applied only when no cable record exists yet for CurrentPoint. destCoorList
        /// is kept only in SXAndFDMode, where a submit creates one point per coordinate.
        /// </summary>
        public CableDetailViewModel(string parentid, List<Coordinate> destCoorList, PointDetailTypeEnum pointDetailTypeEnum)
        {

            pageModel = new CableDetailPageModel() { passageDetail = new PassageDetail() };

            // isExistence on the returned detail decides between editing a stored record and
            // creating a new one; most of the later branches depend on it.
            pageModel.cableDetail = _cableBll.GetCableDetailByMainId(CurrentPoint);
            if (!pageModel.cableDetail.isExistence)
            {
                CurrentPoint.Parent = parentid;
                // A new point gets a freshly generated code. The generated value must be a decimal
                // integer string, because Int32.Parse throws otherwise and the constructor would
                // fail.
                CurrentPoint.Code = Int32.Parse(_pointBll.GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                pageModel.cableDetail.MainId = CurrentPoint.Id;
                pageModel.cableDetail.PointInfoId = CurrentPoint.Id;
                pageModel.cableDetail.SetAltitude(bMapPage.locationUpdateAltitude);
            }
            // InitMain runs after the new-point setup, so it sees the parent, the ids and the
            // altitude that were just assigned.
            pageModel.cableDetail = _cableBll.InitMain(pageModel.cableDetail, CurrentPoint, LastPoint);
            pageModel.cableDetail.Latitude = CurrentPoint.Latitude.ToString();
            pageModel.cableDetail.Longitude = CurrentPoint.Longitude.ToString();
            // LatLng is the degree–minute–second text of the same position, built for the survey's
            // coordinate type; the watermark lines reuse it.
            pageModel.cableDetail.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);
            // The segment (loop and passage) section is shown only when a parent is set.
            // ParentIdChanged later toggles it when the parent changes.
            if (!string.IsNullOrEmpty(pageModel.cableDetail.Parent))
            {
                pageModel.IsSegmentVisble = true;
            }

            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;

            // In batch mode the location area is hidden and the destinations are stored. Hiding it
            // also switches SubmitCommand over to FDAndSXSubmitHandle.
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.SXAndFDMode)
            {
                pageModel.IsFDAndSXLocationVisble = false;
                pageModel.destCoorList = destCoorList;
            }


            // Loads the attachment data of the point into the cable detail, which the photo and
            // recording handlers later read.
            _attachmentBll.InitPointAttachmentInfo(pageModel.cableDetail);



            pageModel.IsEnable = pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode ? false : true;

            // The order matters: the pickers are built before InitPickerDefinedValue looks up the
            // parent's display text, and InitLinkLayout builds the models that the two data steps
            // convert against.
            InitPickerSource();
            InitPickerDefinedValue();
            InitLinkLayout();
            InitLinkageLayoutData();
            InitPassageData();

            // For a new point the map's current point state wins. It overrides the default
            // CableState that InitPickerDefinedValue picked a few lines earlier.
            if (!pageModel.cableDetail.isExistence)
            {
                pageModel.cableDetail.CableState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
            }

        }

        /// <summary>
        /// The handler is chosen each time the property is read. While the location area is visible
        /// a single point is saved; when it is hidden a batch is saved.
        /// </summary>
        public SafeCommand SubmitCommand => pageModel.IsFDAndSXLocationVisble ? new SafeCommand(SubmitHandle):new SafeCommand(FDAndSXSubmitHandle);

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand GetPicFromNetworkCommand => new SafeCommand(GetPicFromNetworkCommandHandler);

        public SafeCommand AddPicFromNetworkCommand => new SafeCommand(AddPicFromNetworkCommandHandler);

        public SafeCommand GetSourceFromNetworkCommand => new SafeCommand(GetRecorderFromNetworkCommandHandler);

        /// <summary>
        /// Rebuilds only the row layouts. The loop and passage row data already in pageModel are
        /// left as they are.
        /// </summary>
        public void RefreshLinkageLayout()
        {
            InitLinkLayout();
        }

        private void InitPickerSource()
        {
            pageModel.ParentPicker = _pointBll.GetParentSourceByCurrentPoint(CurrentPoint);

            // In reform survey mode the option whose value is 新建 is removed from the cable state
            // choices.
            pageModel.PointStatePicker = bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode ? MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLJZT").FindAll(x => x.Value != "新建") : MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLJZT");
        }

        /// <summary>
        /// Builds the row layouts. There are four fixed loop rows, then a line state row, then four
        /// passage rows. Each LineModel carries a label, a field name and the metadata type that
        /// its options are loaded from.
        /// </summary>
        private void InitLinkLayout()
        {
            List<LinkageModel> LinkageModels = new List<LinkageModel>() {
                new LinkageModel(new LineModel("电压等级","LINE_VOLTAGE","DYDJ"),MetaDataUtils.GetSurveyMetaDataByType("cableMeta","DYDJ"),true,true,false),
                new LinkageModel(new LineModel("线路类型","LINE_TYPE","XLLX"),MetaDataUtils.GetSurveyMetaDataByType("cableMeta","XLLX"),true,true,false),
                new LinkageModel(new LineModel("线路型号","LINE_MODEL","XLJH"),MetaDataUtils.GetSurveyMetaDataByType("cableMeta","XLJH"),true,true,true),
                new LinkageModel(new LineModel("电缆根数","CABLE_NUMBER","DLGS"),MetaDataUtils.GetSurveyMetaDataByType("cableMeta","DLGS"),true,true,false)};

            // Reform mode again excludes the 新建 option, this time from the line state choices.
            // Otherwise the full list is used.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLZT").FindAll(x => x.Value != "新建"), true, true, false));

            }
            else
            {
                LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLZT"), true, true, false));
            }

            pageModel.LinkageModels = LinkageModels;

            List<LinkageModel> PassageModels = new List<LinkageModel>();

            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // The passage state row follows the same reform-mode filtering as the line state
                // row. Its visibility argument comes from ShowFullLinkageInfo.
                PassageModels.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLTDZT").FindAll(X => X.Value != "新建"), true, ShowFullLinkageInfo, false));
            }
            else
            {
                PassageModels.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLTDZT"), true, ShowFullLinkageInfo, false));
            }

            PassageModels.Add(new LinkageModel(new LineModel("敷设方式", "LAYING_MODE", "FSFS"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "FSFS"), true, true, false));
            PassageModels.Add(new LinkageModel(new LineModel("排列方式", "CABLE_SORT_MODE", "DLPLFS"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLPLFS"), true, true, false));
            PassageModels.Add(new LinkageModel(new LineModel("保护方式", "PROTECT_MODE", "BHFS"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "BHFS"), true, ShowFullLinkageInfo, false));

            pageModel.PassageModels = PassageModels;
        }

        /// <summary>
        /// Loads the loop rows. An existing cable reads its own stored loops; a new cable inherits
        /// them from its parent.
        /// </summary>
        private void InitLinkageLayoutData()
        {
            List<LoopDetail> LinkageItemsList;

            if (pageModel.cableDetail.isExistence)
            {
                // Loops stored for this cable's MainId.
                LinkageItemsList = _loopBll.GetLoopListInfoByPoint(pageModel.cableDetail.MainId, "cable", false);
            }
            else
            {
                // A Parent of "0" is treated as having no parent, and the inheriting call is told
                // so through IsExistParent.
                bool IsExistParent = pageModel.cableDetail.Parent != "0";
                LinkageItemsList = _loopBll.GetInheritsLoopList(pageModel.cableDetail.Parent, pageModel.cableDetail.parentType, "cable", IsExistParent);
            }

            // The reform-mode test sits inside the Where lambda. Outside reform mode no item
            // matches; in reform mode every loop in state "1" becomes "2".
            foreach (var item in LinkageItemsList.Where(t => bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode && t.LineState == "1"))
            {
                item.LineState = "2";
            }

            // Applies only to a new cable whose parent is real, meaning not "0" and not empty.
            if (!pageModel.cableDetail.isExistence && !"0".Equals(pageModel.cableDetail.Parent) && !string.IsNullOrEmpty(pageModel.cableDetail.Parent))
            {

                PointInfo parent = _pointBll.FindPointInfo(pageModel.cableDetail.Parent);
                // If the parent is itself a root point or is not a cable, every inherited loop
                // takes the map's current point state instead of the inherited one.
                if ("0".Equals(parent.Parent) || string.IsNullOrEmpty(parent.Parent) || !"cable".Equals(parent.Type))
                {
                    foreach (var item in LinkageItemsList)
                    {
                        item.LineState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                    }
                }
            }
            

            // The loops are converted into editable rows against LinkageModels, and LoopNumber is
            // set to the row count. For example, 3 rows give "3".
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(LinkageItemsList, pageModel.LinkageModels);

            pageModel.cableDetail.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
        }

        /// <summary>
        /// Recomputes the distance from the parent to CurrentPoint. The result is an empty string
        /// when no parent point is found or CurrentPoint is null.
        /// </summary>
        public void ChangeDistance()
        {
            PointInfo parent = _pointBll.FindPointInfo(pageModel.cableDetail.Parent);
            pageModel.cableDetail.Distance = parent != null && CurrentPoint != null ? CoordinateUtils.CalCoodinateDistance(parent.Latitude, parent.Longitude, CurrentPoint.Latitude, CurrentPoint.Longitude).ToString() : string.Empty;
        }
        /// <summary>
        /// In every mode, sets the displayed parent name from the picker entry whose key matches
        /// Parent; it is null when nothing matches. In edit modes it also sets the default
        /// selections and a default CableState.
        /// </summary>
        private void InitPickerDefinedValue()
        {

            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode)
            {
                pageModel.ParentValue = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.cableDetail.Parent)?.Value;
            }
            else
            {
                pageModel.ParentValue = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.cableDetail.Parent)?.Value;

                _cableBll.InitSelectValue(pageModel.cableDetail, false);

                if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
                {
                    // In reform mode an empty state or "1" becomes "2", and any other state is
                    // kept. For example, "3" stays "3".
                    pageModel.cableDetail.CableState = string.IsNullOrEmpty(pageModel.cableDetail.CableState) || pageModel.cableDetail.CableState == "1" ? "2" : pageModel.cableDetail.CableState;
                }
                else
                {
                    // Outside reform mode an empty state takes the first picker key. That key is
                    // null if the picker is null or empty.
                    pageModel.cableDetail.CableState = string.IsNullOrEmpty(pageModel.cableDetail.CableState) ? pageModel.PointStatePicker?.FirstOrDefault()?.Key : pageModel.cableDetail.CableState;
                }
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order. At the first failure it shows a toast naming the field
        /// and returns false; it returns true only if every check passes.
        /// </summary>
        private bool ValidationDatas(CableDetail entity, PassageDetail passage)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }

            if (string.IsNullOrWhiteSpace(entity.CableCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CableCodeLabel + "不能为空", false));
                return false;
            }

            if (UtilsForViewModels.ContainsEmoji(entity.CableCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CableCodeLabel + "不能包含表情符号", false));
                return false;
            }

            // The limit comes from VerificationConstant. A code whose length equals the limit is
            // still accepted.
            if (entity.CableCode.Length > VerificationConstant.STRING_MAXIMUM_LENGTH)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CableCodeLabel + "字段过长", false));
                return false;
            }

            // Rejects a code already used in the same survey and reform flag. The cable's own
            // MainId is passed so it can be excluded from the lookup.
            if (_cableBll.IsExsitForPointCode(entity.SureyInfoId, entity.CableCode, entity.MainId,CurrentPoint.ReformFlag))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CableCodeLabel + "重复，请修改后再确定", false));
                return false;
            }


            if (!string.IsNullOrEmpty(entity.Altitude))
            {

                // Accepts an optional sign, digits, and at most two decimals. For example, "12.34"
                // and "+5" pass, while "12.345" and ".5" fail.
                if (!Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数", false));
                    return false;
                }

                // Only the upper bound is enforced: 99999.99 passes and 100000 fails. Negative
                // values of any size pass.
                if (Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内", false));
                    return false;
                }

            }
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

            // Both coordinates must parse as doubles before the range check can use the parsed
            // values.
            bool IsDouble = double.TryParse(entity.Longitude, out double longitudeTemp);
            if (!IsDouble)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LongitudeLabel + "请不要输入非数字", false));
                return false;
            }
            IsDouble = double.TryParse(entity.Latitude, out double latitudeTemp);
            if (!IsDouble)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LatitudeLabel + "请不要输入非数字", false));
                return false;
            }

            // The parsed coordinates are passed to CoordinateUtils.IsOutOfChina; when it reports
            // true, the point is rejected.
            if (CoordinateUtils.IsOutOfChina(longitudeTemp, latitudeTemp))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请不要超出范围", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.CableType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CableTypeLabel + "不能为空", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.CableState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.CableStateLabel + "不能为空", false));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModels.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号", false));
                    return false;
                }

                // Length counts UTF-16 characters. A 61-character remark is rejected, and the
                // toast reports 61.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }


            // The BLL returns the label of the first loop row field left empty, or an empty string
            // when every required field is filled.
            string ValidationSegmentStr = _loopBll.ValidationSegment(pageModel.LinkageItemsList, pageModel.LinkageModels);

            if (!string.IsNullOrEmpty(ValidationSegmentStr))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(ValidationSegmentStr + "不能为空", false));
                return false;
            }

            // The passage rows are checked the same way against PassageModels.
            ValidationSegmentStr = _passageBll.ValidationSegment(pageModel.PassageItemsList, pageModel.PassageModels);

            if (!string.IsNullOrEmpty(ValidationSegmentStr))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(ValidationSegmentStr + "不能为空", false));
                return false;
            }

            return true;
        }

        /// <summary>
        /// An existing cable loads the passage stored under its own MainId. A new cable inherits
        /// the passage from its parent id.
        /// </summary>
        private void InitPassageData()
        {
            string ParentId = pageModel.cableDetail.Parent;
            if (pageModel.cableDetail.isExistence)
            {
                ParentId = pageModel.cableDetail.MainId;
            }

            pageModel.passageDetail = _passageBll.GetInheritsSegmentList(ParentId,"cable", pageModel.cableDetail.isExistence);

            // For a new cable a non-empty map point state overrides the inherited passage state;
            // an empty one keeps it.
            if (!pageModel.cableDetail.isExistence)
            {
                string CurrentPointState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                if (!string.IsNullOrEmpty(CurrentPointState))
                {
                    pageModel.passageDetail.PassageState = CurrentPointState;
                }
            }

            // The passage detail is converted into editable rows against PassageModels.
            pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }

        /// <summary>
        /// Batch submit. It validates once, pops the page and shows a progress modal, then saves
        /// and draws a point for every destination coordinate on a background task. Next is invoked
        /// with false when the batch is aborted and true when it finishes.
        /// </summary>
        private async void FDAndSXSubmitHandle(object param)
        {
            try
            {
                if (!ValidationDatas(pageModel.cableDetail, pageModel.passageDetail))
                    return;

                // With the Number_Decrement preference set to "true" and more than one
                // destination, FDAndSXPointCodeIsRepeat is checked for that count of points, and
                // the submit stops when it reports true.
                var numberDeIncrement = SharedPreferencesProxy.GetInstance().GetFunc("Number_Decrement");
                if (!String.IsNullOrEmpty(numberDeIncrement) && numberDeIncrement.Equals("true") && pageModel.destCoorList.Count > 1)
                {
                    if (_pointBll.FDAndSXPointCodeIsRepeat(pageModel.cableDetail, CurrentPoint, pageModel.destCoorList.Count))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(pageModel.cableDetail.CableCodeLabel + "为1，编号无法继续递减", false));
                        return;
                    }

                }


                // The loop rows are converted once. Each converted loop gets a fresh 32-hex-digit
                // SegmentId ("N" format) before the batch is saved.
                List<LoopDetail> loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);

                foreach (var loopDetail in loopDetailList)
                {
                    loopDetail.SegmentId = Guid.NewGuid().ToString("N");
                }

                // The page is popped before the work starts, so every later message appears over
                // the map.
                bMapPage.Pop(true);
                CrossModalViewFactory.Current.PushCustomModal("正在绘制...", 160, 100);

                // startCode is the display value of the parent picker entry matching
                // CurrentPoint.Parent. It is null when nothing matches.
                string startCode = pageModel.ParentPicker.FirstOrDefault(x => x.Key == CurrentPoint.Parent)?.Value;

                // The await waits for the background lambda to finish, so an exception thrown
                // inside it reaches the catch below. Work posted with BeginInvokeOnMainThread runs
                // later on the UI thread, outside this try.
                await Task.Factory.StartNew(() =>
                {

                    // Builds one PointInfo per destination coordinate, starting from CurrentPoint.
                    List<PointInfo> pointInfoList = _pointBll.BatchInitPointInfo(CurrentPoint, pageModel.destCoorList);


                    if (!pageModel.cableDetail.isExistence)
                    {

                        // Chooses the label used in the duplicate message from the map's location
                        // style.
                        string mode = bMapPage.baiduMapViewModel.mapPageModel.Locationstyle == "fdLocation" ? "分档" : "射线";

                        // Rejects the batch if any generated position already holds a point with
                        // the same reform flag. When that happens, the modal is closed and a toast
                        // is shown on the UI thread.
                        var pinInfoList = _pointBll.GetPointInfoByLatLngs(CurrentPoint.SurveyId, pointInfoList,CurrentPoint.ReformFlag);
                        if (pinInfoList != null && pinInfoList.Count > 0)
                        {
                            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                            {
                                CrossModalViewFactory.Current.PopCustomModal();
                                AlertUtils.DisplayAlert(new DisplayToastOptionModel(mode + "线路中，点位与已存在点位重复，请勿重复打点", false));
                            });
                            (param as Next)?.Invoke(false);
                            return;
                        }

                        // When syncing a new cable in state "2" or "3", the positions are checked
                        // again without a reform flag, so a point in the other survey also blocks
                        // the sync.
                        if (IsSyncSurvey && !pageModel.cableDetail.isExistence && (pageModel.cableDetail.CableState == "2" || pageModel.cableDetail.CableState == "3"))
                        {
                            pinInfoList = _pointBll.GetPointInfoByLatLngs(CurrentPoint.SurveyId, pointInfoList);
                            if (pinInfoList != null && pinInfoList.Count > 0)
                            {
                                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                                {
                                    CrossModalViewFactory.Current.PopCustomModal();
                                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点", false));
                                });
                                (param as Next)?.Invoke(false);
                                return;
                            }
                        }

                    }


                    // The save order is points, then loops, then passages. The loop and passage
                    // saves both need the point cell models that are returned here.
                    List<Models.CellModelInfoForPoint> cellModelForPointList = _pointBll.BatchInitAndSaveCellModelForPoint(CurrentPoint, pointInfoList, pageModel.cableDetail, bMapPage.ZoneInfoParamIn.SurveyCoordType);

                    var attachmentDictionary = _loopBll.BatchInitAndSaveCellModelForLoop(CurrentPoint, startCode, pointInfoList, cellModelForPointList, loopDetailList);

                    PassageDetail passageDetail = _passageBll.GetCellModelSegmentList(pageModel.PassageItemsList, pageModel.PassageModels, pageModel.passageDetail);

                    var PassageAttachemnet = _passageBll.BatchInitAndSaveCellModelForPassage(CurrentPoint, startCode, pointInfoList, cellModelForPointList, passageDetail);

                    // The passage attachments are merged into the loop dictionary by key. Every
                    // key the passage save returns must already be in that dictionary, or the
                    // indexer throws.
                    foreach (var item in PassageAttachemnet)
                    {
                        attachmentDictionary[item.Key].AddRange(item.Value);
                    }

                    // Under the same sync condition as above, the new points are also saved for
                    // the synced survey.
                    if (IsSyncSurvey && !pageModel.cableDetail.isExistence && (pageModel.cableDetail.CableState == "2" || pageModel.cableDetail.CableState == "3"))
                    {
                        _pointBll.BatchSavePointInfos(CurrentPoint, pointInfoList, pageModel.cableDetail, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                    }

                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                    {

                        // IsFinishedLoadData is false while overlays are drawn and is set back to
                        // true once LastPoint has moved.
                        bMapPage.IsFinishedLoadData = false;

                        Coordinate coordinate = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);

                        // The line voltage comes from the first loop row, when present.
                        BatchDrawMapOverlays(pointInfoList, cellModelForPointList, coordinate, loopDetailList.FirstOrDefault()?.LineVoltage);

                        if (bMapPage.baiduMapViewModel.mapPageModel.IsShowSpanView)
                        {
                            // In span view, all range labels on pins with Info are removed. Line
                            // labels are then rebuilt from every point of this survey with the
                            // current reform flag.
                            MapEvents.RaiseRemoveRangeTextImageEventHandler(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => x.Info?.Id)
                                    .ToList());
                            var ReformFlag = bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode ? 1 : 0;
                            List<PointInfo> sxlist = _pointBll.GetPointInfoByReformFlag(bMapPage.ZoneInfoParamIn.SurveyId, ReformFlag);
                            bMapPage.baiduMapViewModel.AddLinesText(sxlist);
                        }

                        // Later placements continue from the last generated point, so the point
                        // list must not be empty, because Last() throws on an empty list.
                        LastPoint = pointInfoList.Last();


                        bMapPage.IsFinishedLoadData = true;

                        bMapPage.MapView.Center = new Coordinate(LastPoint.Latitude, LastPoint.Longitude);

                        bMapPage.CanNotUpdatePinAndCircleLocation = true;

                        // Registers the batch attachment ids so the revoke command can undo this
                        // batch.
                        MapEvents.RaiseSetRevokeCommandEventHandler(attachmentDictionary, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag,false);

                        CrossModalViewFactory.Current.PopCustomModal();
                        (param as Next)?.Invoke(true);
                    });

                });
            }
            catch (Exception ex)
            {
                CrossModalViewFactory.Current.PopCustomModal();

                var msg = "method:FDAndSXSubmitHandleForCableDetailViewModel, details:cableDetail:" + pageModel.cableDetail.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Single-point submit. It checks in order that the point is the same one, that the
        /// coordinates parse, that the position is not a duplicate and that validation passes. It
        /// then saves the point, its segments and its attachments, and updates the map.
        /// </summary>
        private void SubmitHandle(object param)
        {
            try
            {

                // Stops if CurrentPoint has changed since the form was loaded for a different
                // point.
                if (pageModel.cableDetail.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作", false));
                    return;
                }

                //judge the current coordinate repeat or not.
                if (!Double.TryParse(pageModel.cableDetail.Latitude, out _) || !Double.TryParse(pageModel.cableDetail.Longitude, out _))
                {
                    ValidationDatas(pageModel.cableDetail, pageModel.passageDetail);
                    return;
                }
                // A probe point carrying the typed coordinates and the current id, used to look
                // for other points already at that position.
                var typedPoint = new PointInfo() { Id = CurrentPoint.Id, Latitude = Double.Parse(pageModel.cableDetail.Latitude), Longitude = Double.Parse(pageModel.cableDetail.Longitude)};
                var pinlist = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint,CurrentPoint.ReformFlag);
                if (pinlist != null && pinlist.Count > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前位置已存在点位，请勿重复打点", false));
                    return;
                }

                // When syncing a new cable in state "2" or "3", the position must also be free
                // when checked without a reform flag.
                if (IsSyncSurvey && !pageModel.cableDetail.isExistence && (pageModel.cableDetail.CableState == "2" || pageModel.cableDetail.CableState == "3"))
                {
                    pinlist = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint);
                    if (pinlist != null && pinlist.Count > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点", false));
                        return;
                    }
                }

                if (!ValidationDatas(pageModel.cableDetail, pageModel.passageDetail))
                    return;

                List<LoopDetail> loopDetailList = new List<LoopDetail>();
                PassageDetail passage = new PassageDetail();

                // Loops and passages are built only for a point with a parent. A root point saves
                // an empty loop list and a blank PassageDetail.
                if (pageModel.cableDetail.Parent != "0" && !string.IsNullOrEmpty(pageModel.cableDetail.Parent))
                {
                    loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                    passage = _passageBll.GetCellModelSegmentList(pageModel.PassageItemsList, pageModel.PassageModels, pageModel.passageDetail);
                }

                // The typed coordinates are written into CurrentPoint before it is saved.
                CurrentPoint.Longitude = Double.Parse(pageModel.cableDetail.Longitude);
                CurrentPoint.Latitude = Double.Parse(pageModel.cableDetail.Latitude);

                _cableBll.SavePointAndSegment(pageModel.cableDetail, CurrentPoint, loopDetailList, passage);

                // Key "0" holds photos and key "1" holds the recording, matching the AttachType
                // values used by the download handlers. The audio attribute is keyed by file name
                // without extension; for example, "/rec/abc.amr" gives "abc".
                Dictionary<string, List<string>> attachments = new Dictionary<string, List<string>>() { { "0", pageModel.cableDetail.PhotoList } };

                Dictionary<string, string> AudioAttrDic = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(pageModel.cableDetail.RecorderFilePath))
                {
                    attachments.Add("1", new List<string>() { pageModel.cableDetail.RecorderFilePath });
                    AudioAttrDic.Add(Path.GetFileNameWithoutExtension(pageModel.cableDetail.RecorderFilePath), "VoiceRecordLength=" + pageModel.cableDetail.RecorderTimeSpan);
                }

                _attachmentBll.SaveAttachments(CurrentPoint, attachments, AudioAttrDic);

                // The sync save receives a copy of CurrentPoint made with CopyModel.
                if (IsSyncSurvey && !pageModel.cableDetail.isExistence && (pageModel.cableDetail.CableState == "2" || pageModel.cableDetail.CableState == "3"))
                {
                    _cableBll.SaveSyncSurveyInfo(CurrentPoint.CopyModel(), pageModel.cableDetail);
                }

                UpdatePinAndPolylineOnMap(loopDetailList, passage);
                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);

                // The next placement starts from this point.
                LastPoint = CurrentPoint;
                bMapPage.Pop(true);
                (param as Next)?.Invoke(true);
            }
            catch (Exception ex)
            {
                string msg = "method:SubmitHandleForCableDetailViewModel, details:cableDetail:" + pageModel.cableDetail.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Updates the map after a single save. An existing cable has its pin, distance and label
        /// updated; a new cable gets a new pin and label. Its polyline is then redrawn, along with
        /// the span label and the drag marker.
        /// </summary>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList, PassageDetail passageDetail)
        {
            if (pageModel.cableDetail.isExistence)
            {
                UpdatePinImageAndInfo(CurrentPoint, null, bMapPage.MapView.Pins, false);
                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);
                MapEvents.RaiseUpdateMapTextEventHandler(CurrentPoint, pageModel.cableDetail.CableCode);
            }
            else
            {
                Pin pin = InitPointPin(CurrentPoint, null, true, false);
                MapEvents.RaiseAddPinEventHandler(pin);
                Text mapText = CurrentPoint.GetMapText(pageModel.cableDetail.CableCode);
                mapText.TextColor = bMapPage.TextColor;
                MapEvents.RaiseAddTextEventHandler(mapText);
            }

            // segmentIds stays null when there are no loops. The passage id is appended only when
            // loops exist.
            List<string> segmentIds = null;
            if (loopDetailList.Count > 0)
            {
                segmentIds = loopDetailList.Select(x => x.SegmentId).ToList();
                segmentIds.Add(passageDetail.PassageId);
            }

            // The revoke entry is keyed by the cable's MainId. The isExistence flag is passed
            // along so the revoke handler can tell an edit from a new point.
            Dictionary<string, List<string>> revokeDictionary = new Dictionary<string, List<string>>() { { pageModel.cableDetail.MainId, segmentIds } };
            MapEvents.RaiseSetRevokeCommandEventHandler(revokeDictionary, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag, pageModel.cableDetail.isExistence);
            // The old polyline is always removed first. It is drawn again only when the point has
            // a parent.
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);

            if (CurrentPoint.IsExistParent)
            {
                PointInfo parent = _pointBll.FindPointInfo(CurrentPoint.Parent);
                Coordinate startCoordinate = new Coordinate(parent.Latitude, parent.Longitude);
                Coordinate endCoordinate = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                PolylineInfo polylineInfo = _loopBll.GetMapSegment(loopDetailList);
                Polyline polyline = InitPolyline(polylineInfo, startCoordinate, endCoordinate);
                MapEvents.RaiseAddPolylineEventHandler(polyline);
            }

            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowSpanView)
            {
                if (CurrentPoint.Parent != "0")
                {
                    PointInfo parentPoint = _pointBll.FindPointInfo(CurrentPoint.Parent);
                    string spanText = pageModel.cableDetail.Distance + " m";
                    // The span text starts with the distance, followed by each loop's model name
                    // on its own line. For example, a distance of "35.2" and two loops give "35.2
                    // m", then model A, then model B.
                    spanText = loopDetailList.Aggregate(spanText, (current, loopDetail) => current + "\n" + MetaDataUtils.GetSurveyMetaDataByKey(loopDetail.LineModel, "cableMeta", "XLJH"));
                    TextImage textImage = new TextImage()
                    {
                        TextColor = bMapPage.TextColor,
                        TextSize = 30,
                        Coordinate = new Coordinate((parentPoint.Latitude + CurrentPoint.Latitude) / 2, (parentPoint.Longitude + CurrentPoint.Longitude) / 2),
                        Content = spanText,
                        Tag = CurrentPoint.Parent + "_" + CurrentPoint.Id
                    };
                    // The label is added only at zoom level 19 or closer.
                    if (bMapPage.MapView.ZoomLevel - 19f >= 0f)
                    {
                        MapEvents.RaiseAddTextImageEventHandler(textImage);
                    }
                }
                else
                {
                    // A root point has no span. Any label whose tag contains "_" and ends with
                    // this point's id is removed.
                    List<TextImage> textImages = bMapPage.MapView.TextImages.Where(x => x.Tag.ToString().Contains('_') && x.Tag.ToString().EndsWith(CurrentPoint.Id)).ToList();
                    MapEvents.RaiseRemoveRangeTextImageEventHandler(textImages);
                }
            }

            // For a new point in drag mode, the drag marker is moved to the saved position.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowMapDragModel && !pageModel.cableDetail.isExistence)
            {
                bMapPage.baiduMapViewModel.DragMapModelPositionChanged(new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude), true);
            }
        }

        /// <summary>
        /// Downloads the image attachment, using the file name without extension as its id. The
        /// callback receives the path and true only when no exception was reported.
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            var getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            string imagefilePath = getPicFromNewworkPara.FilePath;
            AttachRequstModel requestModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0",
            };
            AttachmentHttp.GetInStance().DownloadAttachment(requestModel, (ex) =>
            {
                getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
            });

        }

        /// <summary>
        /// Downloads the recording named by RecorderFilePath with AttachType "1". The callback
        /// receives true only when no exception was reported.
        /// </summary>
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            var callBack = (RecorderNetworkCallBack)para;

            AttachRequstModel requestModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(pageModel.cableDetail.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1",
            };
            AttachmentHttp.GetInStance().DownloadAttachment(requestModel, (ex) =>
            {
                callBack(ex == null);
            });
        }

        /// <summary>
        /// Builds the watermark lines in a fixed order: account name, timestamp, coordinates,
        /// remarks. Each line is included only if its setting is on. With no stored setting, all
        /// four lines are on.
        /// </summary>
        private void AddPicFromNetworkCommandHandler(object para)
        {
            try
            {
                WaterMarkSetting waterMark;
                string waterMarkSettingJson = SharedPreferencesProxy.GetInstance().GetFunc("WaterMarkSetting");

                if (string.IsNullOrEmpty(waterMarkSettingJson))
                {
                    waterMark = new WaterMarkSetting()
                    {
                        ShowAccountName = true,
                        ShowTimeStamp = true,
                        ShowCoordinate = true,
                        ShowRemark = true,
                    };
                }
                else
                {
                    waterMark = JsonConvert.DeserializeObject<WaterMarkSetting>(waterMarkSettingJson);
                }

                pageModel.WaterMarkSource = new List<string>();
                if (waterMark.ShowAccountName)
                {
                    pageModel.WaterMarkSource.Add(_userDataBll.RestorEntity().RealName);
                }
                if (waterMark.ShowTimeStamp)
                {
                    pageModel.WaterMarkSource.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                if (waterMark.ShowCoordinate)
                {
                    pageModel.WaterMarkSource.Add(pageModel.cableDetail.LatLng);
                }
                if (waterMark.ShowRemark)
                {
                    pageModel.WaterMarkSource.Add(pageModel.cableDetail.Remarks);
                }
            }
            catch (Exception ex)
            {
                // The failure is logged, then rethrown to the caller.
                var msg = "method:GetWeatherCallBack, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));

                throw ex;
            }
        }

        /// <summary>
        /// Replaces the loop and passage data with fresh default rows for a cable. In reform mode,
        /// loop and passage states of "1" become "2".
        /// </summary>
        private void GetNewLoopDetailList()
        {
            List<LoopDetail> LinkageItemsList = _loopBll.GetNewLoopDetailList("cable");

            pageModel.passageDetail = _passageBll.GetNewPassageDetail("cable");

            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                foreach (var item in LinkageItemsList.Where(t => t.LineState == "1"))
                {
                    item.LineState = "2";
                }

                if (pageModel.passageDetail.PassageState == "1")
                {
                    pageModel.passageDetail.PassageState = "2";
                }
            }
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(LinkageItemsList, pageModel.LinkageModels);
            pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }

        /// <summary>
        /// Called when the parent changes. The distance is recomputed and CurrentPoint.Parent is
        /// synced first.
        /// </summary>
        public void ParentIdChanged()
        {
            ChangeDistance();
            CurrentPoint.Parent = pageModel.cableDetail.Parent;
            // Choosing "0" (no parent) clears the passage rows, hides the segment section and sets
            // LoopNumber to "0". The loop rows are kept.
            if (pageModel.cableDetail.Parent == "0")
            {
                pageModel.cableDetail.LoopNumber = "0";
                pageModel.PassageItemsList = null;
                pageModel.IsSegmentVisble = false;
            }
            else
            {
                pageModel.IsSegmentVisble = true;
                // Default rows are loaded only when there are no loop rows. Otherwise, passage
                // rows that an earlier switch to "0" cleared are rebuilt from the retained
                // passageDetail.
                if (pageModel.LinkageItemsList.Count < 1)
                {
                    GetNewLoopDetailList();
                }
                else if (pageModel.PassageItemsList == null)
                {
                    pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
                }
                pageModel.cableDetail.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
            }
        }

        /// <summary>
        /// Replaces the batch destinations used by the next FDAndSXSubmitHandle.
        /// </summary>
        public void UpdateDestCoorList(List<Coordinate> destCoorList)
        {
            pageModel.destCoorList = destCoorList;
        }

        /// <summary>
        /// Moves only CurrentPoint; the latitude and longitude text in the form is not changed.
        /// </summary>
        public void UpdateCoordinateForFDSX(Coordinate coordinate)
        {
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;
        }

        /// <summary>
        /// Moves CurrentPoint and also writes both coordinates into the form text, formatted with
        /// the current culture.
        /// </summary>
        public void UpdateCoordinateForLPLocation(Coordinate coordinate)
        {
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;
            pageModel.cableDetail.Latitude = string.Format("{0}", coordinate.Latitude);
            pageModel.cableDetail.Longitude = string.Format("{0}", coordinate.Longitude);
        }
    }
}
