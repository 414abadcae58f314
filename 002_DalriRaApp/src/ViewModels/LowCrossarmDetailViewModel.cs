/*
 * Runs the detail form for a lowCrossarm point on the map page. The constructor loads or starts
 * the LowCrossarmDetail record for CurrentPoint, then fills the picker sources and their default
 * values. ParentIdChanged rebuilds the distance, the linkage pickers and the loop rows whenever
 * the parent changes. SubmitCommand picks one of two save paths. SubmitHandle saves a single point
 * with its segments, attachments and map overlays. FDAndSXSubmitHandle validates the same record,
 * then creates and draws a batch of points along destCoorList on a background task. All paths
 * share pageModel, CurrentPoint, LastPoint and the map page's view model.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.CrossModal;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    public class LowCrossarmDetailViewModel : MapBaseViewModel, IViewModelForFDSXLocation, IViewModelForLPLocation
    {
        /// <summary>
        /// One logger shared by every instance; the submit handlers wrap caught exceptions in a new
        /// Exception with a method tag and the record's MainId before logging.
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(LowCrossarmDetailViewModel));

        /// <summary>
        /// The map page is taken from BeanFactory rather than passed in. Its view model, map view,
        /// zone info and location altitude are read, and its overlays and flags are changed, by the
        /// constructor and the submit paths.
        /// </summary>
        private readonly BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage)) as BaiduMapPage;
        public readonly IMapBLL _mapBll = MapBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private LowCrossarmBLL _lowCrossarmBll = LowCrossarmBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private IUserDataBLL _userDataBll = UserDataBLL.GetInstance();
        /// <summary>
        /// InitLinkageLayoutData re-applies default line values to an already existing record only
        /// while this is true; the constructor resets it to false.
        /// </summary>
        public bool isLoadedView = false;

        /// <summary>
        /// When true, the next ParentIdChanged call only clears the flag and skips the distance and
        /// linkage rebuild.
        /// </summary>
        public bool isToDetailPage { get; set; }
        public LowCrossarmDetailPageModel pageModel { get; set; }
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);
        /// <summary>
        /// Re-evaluated on each read, so it follows the current IsFDAndSXLocationVisble value. When
        /// that is false, as the constructor sets it in SXAndFDMode, the batch handler is used.
        /// </summary>
        public SafeCommand SubmitCommand => pageModel.IsFDAndSXLocationVisble ? new SafeCommand(SubmitHandle) : new SafeCommand(FDAndSXSubmitHandle);
        public SafeCommand GetPicFromNetworkCommand => new SafeCommand(GetPicFromNetworkCommandHandler);
        public SafeCommand AddPicFromNetworkCommand => new SafeCommand(AddPicFromNetworkCommandHandler);
        public SafeCommand GetSourceFromNetworkCommand => new SafeCommand(GetRecorderFromNetworkCommandHandler);

        /// <summary>
        /// Construction order matters. The record must be loaded before isExistence is read,
        /// new-record fields must be set before InitMain, and picker sources must exist before
        /// InitPickerDefineValue chooses defaults from them.
        /// </summary>
        public LowCrossarmDetailViewModel(string parentid, List<Coordinate> destCoorList, PointDetailTypeEnum pointDetailTypeEnum)
        {
            isLoadedView = false;
            //基础数据初始化
            pageModel = new LowCrossarmDetailPageModel
            {
                LowCrossarm = _lowCrossarmBll.GetLowCrossarmDetailByMainId(CurrentPoint),
                pointDetailTypeEnum = pointDetailTypeEnum,
                IsEnable = (uint)pointDetailTypeEnum - 0 > 0
            };
            //放射或分档特殊初始化逻辑
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.SXAndFDMode)
            {
                // Hiding this location switches SubmitCommand to FDAndSXSubmitHandle, and the
                // destination coordinates are kept for the batch.
                pageModel.IsFDAndSXLocationVisble = false;
                pageModel.destCoorList = destCoorList;
            }
            // A record not yet stored is tied to the given parent, gets a generated code and the
            // map's current altitude, and has MainId and PointInfoId linked to CurrentPoint.Id.
            // SubmitHandle later refuses to save if PointInfoId no longer matches CurrentPoint.Id.
            if (!pageModel.LowCrossarm.isExistence)
            {
                CurrentPoint.Parent = parentid;
                // int.Parse throws if GenerateCode returns text that is not an integer, which
                // aborts construction.
                CurrentPoint.Code = int.Parse(_pointBll.GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                pageModel.LowCrossarm.SetAltitude(bMapPage.locationUpdateAltitude);
                pageModel.LowCrossarm.MainId = CurrentPoint.Id;
                pageModel.LowCrossarm.PointInfoId = CurrentPoint.Id;
            }

            //属性初始化，对全新的页面数据设置特殊值以及坐标信息
            pageModel.LowCrossarm = _lowCrossarmBll.InitMain(pageModel.LowCrossarm, CurrentPoint, LastPoint);
            // Coordinates are written after InitMain, so the form shows CurrentPoint's position
            // whatever InitMain set.
            pageModel.LowCrossarm.Latitude = CurrentPoint.Latitude.ToString();
            pageModel.LowCrossarm.Longitude = CurrentPoint.Longitude.ToString();
            // LatLng is the formatted coordinate string in the survey's coordinate type;
            // AddPicFromNetworkCommandHandler puts it into the watermark.
            pageModel.LowCrossarm.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);

            //附属表初始化
            _attachmentBll.InitPointAttachmentInfo(pageModel.LowCrossarm);

            //各类下拉源数据初始化
            InitPickerSource();
            //非全新的页面数据设置，初始化下拉控件回显值
            InitPickerDefineValue();

            // Runs after InitPickerDefineValue, so a new record takes the map's current point
            // state instead of the picker default chosen there.
            if (!pageModel.LowCrossarm.isExistence)
            {
                pageModel.LowCrossarm.CrossarmState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
            }
        }

        /// <summary>
        /// 初始化联档模式下拉子model集合
        /// </summary>
        private void InitLinkLayout()
        {
            // Builds the four linkage pickers in a fixed order: voltage, line type, line model,
            // then line state. InitLinkageLayoutData later finds the LINE_TYPE and LINE_MODEL
            // entries by formValue, so those keys must stay as they are.
            List<LinkageModel> linkageList = new List<LinkageModel>()
            {
                new LinkageModel(new LineModel("电压等级","LINE_VOLTAGE","DYDJ"),
                MetaDataUtils.GetSurveyMetaDataByType("lowCrossarmMeta","DYDJ"),true,true,false)
            };
            PointInfo currentPointInfo = _pointBll.FindPointInfo(pageModel.LowCrossarm.Parent);
            // When the parent point's type is cable, electric or substation, the line type choices
            // are cut down to entries whose Value is "电力电缆"; otherwise all line types are offered.
            if (currentPointInfo != null && (currentPointInfo.Type == "cable" || currentPointInfo.Type == "electric" || currentPointInfo.Type == "substation"))
            {
                linkageList.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"),
                new List<PullDownListEntity>(MetaDataUtils.GetSurveyMetaDataByType("lowCrossarmMeta", "XLLX")).FindAll(x => x.Value == "电力电缆"), true, true, false));
            }
            else
            {
                linkageList.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"),
                MetaDataUtils.GetSurveyMetaDataByType("lowCrossarmMeta", "XLLX"), true, true, false));
            }
            linkageList.Add(new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH"),
                MetaDataUtils.GetSurveyMetaDataByType("lowCrossarmMeta", "XLJH"), true, true, true));
            // In reform survey mode the line state picker drops the entry whose Value is "新建", as
            // InitPickerSource does for the point state picker.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                linkageList.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"),
                    new List<PullDownListEntity>(MetaDataUtils.GetSurveyMetaDataByType("lowCrossarmMeta", "XLZT")).FindAll(x => x.Value != "新建"), true, true, false));
            }
            else
            {
                linkageList.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"),
                    MetaDataUtils.GetSurveyMetaDataByType("lowCrossarmMeta", "XLZT"), true, true, false));
            }
            pageModel.LinkageModels = linkageList;
        }

        /// <summary>
        /// 初始化联档模式，拉取继承回段，初始化下拉框值
        /// </summary>
        private void InitLinkageLayoutData()
        {
            // Without a real parent there are no segments to load. LinkageItemsList and LoopNumber
            // are left as they were; ParentIdChanged handles the "0" case itself.
            if (pageModel.LowCrossarm.Parent == "0" || string.IsNullOrEmpty(pageModel.LowCrossarm.Parent)) { return; }
            List<LoopDetail> loopList;
            // A stored record reloads its own loops by MainId. A new one inherits loops from the
            // highest-code lowCrossarm point in the survey if there is one, else from the parent
            // point with its parentType.
            if (pageModel.LowCrossarm.isExistence)
            {
                loopList = _loopBll.GetLoopListInfoByPoint(pageModel.LowCrossarm.MainId, "lowCrossarm");
            }
            else
            {
                PointInfo maxCodePointInfo = _pointBll.GetMaxCodePoint(CurrentPoint.SurveyId, CurrentPoint.ReformFlag, "lowCrossarm");
                // Because of the early return above, Parent is never "0" here, so this passes
                // true.
                bool parentNotNull = pageModel.LowCrossarm.Parent != "0";
                if (maxCodePointInfo != null)
                {
                    loopList = _loopBll.GetInheritsLoopList(maxCodePointInfo?.Id, "lowCrossarm", "lowCrossarm", parentNotNull);
                }
                else
                {
                    loopList = _loopBll.GetInheritsLoopList(pageModel.LowCrossarm.Parent, pageModel.LowCrossarm.parentType, "lowCrossarm", parentNotNull);
                }    
            }
            // Guarantees at least one editable row by adding a single default loop when nothing
            // was found or inherited.
            if (loopList.Count==0)
            {
                loopList.Add(_loopBll.InitialSegmentPickerDefaultValue(new LoopDetail(), "lowCrossarm"));
            }
            // Defaults are pushed into the rows only when the form is editable and the record is
            // new, or when isLoadedView allows a stored record to be re-defaulted.
            if (pageModel.IsEnable && (!pageModel.LowCrossarm.isExistence || isLoadedView))
            {
                var currentPointInfo = _pointBll.FindPointInfo(pageModel.LowCrossarm.Parent);
                if (currentPointInfo != null && (currentPointInfo.Type == "cable" || currentPointInfo.Type == "electric" || currentPointInfo.Type == "substation"))
                {
                    foreach (LoopDetail lineModel in loopList)
                    {
                        // Each loop's LineType becomes the key of the first LINE_TYPE entry whose
                        // ParentValue equals its voltage. Its LineModel then becomes the key of
                        // the first LINE_MODEL entry whose ParentValue equals that new type, or
                        // null when nothing matches. The two lines must stay in this order.
                        lineModel.LineType = pageModel.LinkageModels.Find(x => x.pickerKey.formValue == "LINE_TYPE").pickerScoure.FindAll(x => x.ParentValue == lineModel.LineVoltage)?.FirstOrDefault()?.Key;
                        lineModel.LineModel = pageModel.LinkageModels.Find(x => x.pickerKey.formValue == "LINE_MODEL").pickerScoure.FindAll(x => x.ParentValue == lineModel.LineType)?.FirstOrDefault()?.Key;
                    }
                }
                // In reform survey mode a loop state of "1" becomes "2", the same mapping
                // InitPickerDefineValue applies to CrossarmState.
                foreach (var lineModel in loopList.Where(lineModel => bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode && lineModel.LineState == "1"))
                {
                    lineModel.LineState = "2";
                }
                if (!"0".Equals(pageModel.LowCrossarm.Parent) && !string.IsNullOrEmpty(pageModel.LowCrossarm.Parent))
                {
                    var parentPoint = _pointBll.FindPointInfo(pageModel.LowCrossarm.Parent);
                    // When the parent is itself a root point (its Parent is "0" or empty) or is
                    // not a lowCrossarm, every loop takes the map's current point state. This
                    // overrides the reform-mode change made just above.
                    if ("0".Equals(parentPoint.Parent) || string.IsNullOrEmpty(parentPoint.Parent) || !"lowCrossarm".Equals(parentPoint.Type))
                    {
                        foreach (var loop in loopList)
                        {
                            loop.LineState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                        }
                    }
                }
            }
            // The loops become picker rows, and LoopNumber is the row count; for example, two
            // inherited loops give "2".
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopList, pageModel.LinkageModels);
            pageModel.LowCrossarm.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
        }

        //Parent变动影响距离字段，必须优先调用
        public void ChangeDistance()
        {
            // Distance is empty when the parent cannot be found or CurrentPoint is null. Otherwise
            // it is the computed distance between parent and current coordinates, which later
            // starts the span text on the map.
            PointInfo parentPoint = _pointBll.FindPointInfo(pageModel.LowCrossarm.Parent);
            pageModel.LowCrossarm.Distance = (parentPoint == null || CurrentPoint == null) ? string.Empty : CoordinateUtils.CalCoodinateDistance(parentPoint.Latitude, parentPoint.Longitude, CurrentPoint.Latitude, CurrentPoint.Longitude).ToString();
        }

        /// <summary>
        /// 初始化各类下拉源数据
        /// </summary>
        private void InitPickerSource()
        {
            // The parent picker comes from the current point, and the type and state pickers from
            // lowCrossarmMeta metadata.
            pageModel.ParentPicker = _pointBll.GetParentSourceByCurrentPoint(CurrentPoint);
            pageModel.TypePicker = MetaDataUtils.GetSurveyMetaDataByType("lowCrossarmMeta", "HDLX");
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("lowCrossarmMeta", "HDZT").FindAll(x => x.Value != "新建");
            }
            else
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("lowCrossarmMeta", "HDZT");
            }
        }

        /// <summary>
        /// 根据点位详情界面模式设置赋值或者赋默认值
        /// </summary>
        private void InitPickerDefineValue()
        {
            // View mode only resolves the parent's display label. Edit modes also fill select
            // values and pick defaults for state and type.
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode)
            {
                pageModel.ParentValue = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.LowCrossarm.Parent)?.Value;
            }
            else
            {
                pageModel.ParentValue = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.LowCrossarm.Parent)?.Value;
                _lowCrossarmBll.InitSelectValue(pageModel.LowCrossarm, true);
                if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
                {
                    // In reform mode an empty or "1" state becomes "2", and any other state is
                    // kept; for example, "1" gives "2" and "3" stays "3".
                    pageModel.LowCrossarm.CrossarmState = (string.IsNullOrEmpty(pageModel.LowCrossarm.CrossarmState) || pageModel.LowCrossarm.CrossarmState == "1") ? "2" : pageModel.LowCrossarm.CrossarmState;
                }
                else
                {
                    // Outside reform mode an existing state is kept, else the first state picker
                    // key is used, or null if the picker is empty.
                    pageModel.LowCrossarm.CrossarmState = !string.IsNullOrEmpty(pageModel.LowCrossarm.CrossarmState) ? pageModel.LowCrossarm.CrossarmState : pageModel.PointStatePicker?.FirstOrDefault()?.Key;
                }
                pageModel.LowCrossarm.CrossarmType = !string.IsNullOrEmpty(pageModel.LowCrossarm.CrossarmType) ? pageModel.LowCrossarm.CrossarmType : pageModel.TypePicker?.FirstOrDefault()?.Key;
            }
        }

        /// <summary>
        /// Checks run in a fixed order: parent, code, type, state, optional altitude, longitude,
        /// latitude, range, optional remarks. The first failure shows a toast and returns false,
        /// and true is returned only when every check passes.
        /// </summary>
        private bool ValidationDatas(LowCrossarmDetail entity)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.ParentLabel}不能为空"));
                return false;
            }
            if (string.IsNullOrWhiteSpace(entity.CrossarmCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CrossarmCodeLabel}不能为空"));
                return false;
            }
            if (UtilsForViewModels.ContainsEmoji(entity.CrossarmCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CrossarmCodeLabel}不能包含表情符号"));
                return false;
            }
            // The limit comes from VerificationConstant.STRING_MAXIMUM_LENGTH, while the message
            // text states 15 characters.
            if (entity.CrossarmCode.Length > VerificationConstant.STRING_MAXIMUM_LENGTH)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CrossarmCodeLabel}最多15个字符"));
                return false;
            }
            // A code already used in the same survey, as judged by IsExsitForPointCode with MainId
            // and the current reform flag, blocks the save.
            if (_lowCrossarmBll.IsExsitForPointCode(entity.SureyInfoId, entity.CrossarmCode, entity.MainId, CurrentPoint.ReformFlag))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CrossarmCodeLabel}重复，请修改后再确定"));
                return false;
            }
            if (string.IsNullOrEmpty(entity.CrossarmType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CrossarmTypeLabel}不能为空"));
                return false;
            }
            if (string.IsNullOrEmpty(entity.CrossarmState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.CrossarmStateLabel}不能为空"));
                return false;
            }
            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                if (UtilsForViewModels.ContainsEmoji(entity.Altitude))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.AltitudeLabel}不能包含表情符号"));
                    return false;
                }
                // The first pattern only asks for an optional sign and digits with at most one
                // dot. The second needs one or two digits after any dot. For example, "12.345"
                // passes the first and fails the second, and "12." also fails the second.
                if (!Regex.IsMatch(entity.Altitude, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.AltitudeLabel}请不要输入非数字"));
                    return false;
                }
                if (!Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.AltitudeLabel}最多两位小数"));
                    return false;
                }
                // Only an upper bound is checked: "99999.99" passes and "100000" fails.
                if (Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.AltitudeLabel}控制范围在100000m之内"));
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
            // The parsed longitude and latitude are used only for the range check below;
            // SubmitHandle parses the strings again itself.
            bool isSuccess = double.TryParse(entity.Longitude, out double longitude);
            if (!isSuccess)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.LongitudeLabel}请不要输入非数字"));
                return false;
            }
            isSuccess = double.TryParse(entity.Latitude, out double latitude);
            if (!isSuccess)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.LatitudeLabel}请不要输入非数字"));
                return false;
            }
            if (CoordinateUtils.IsOutOfChina(longitude, latitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"请不要超出范围"));
                return false;
            }
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModels.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.RemarksLabel}不能包含表情符号"));
                    return false;
                }
                // Remarks over 60 characters are rejected, and the toast reports the current
                // length, e.g. 72.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"备注字段过长，请控制在60个字之内，目前字数为{entity.Remarks.Length}"));
                    return false;
                }
            }
            return true;
        }

        //单点提交逻辑
        private void SubmitHandle(object param)
        {
            try
            {
                // If CurrentPoint was replaced after the form was built, the form no longer
                // belongs to it, so the save is refused.
                if (pageModel.LowCrossarm.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作"));
                    return;
                }
                // ValidationDatas runs first, so a non-numeric latitude or longitude shows a
                // toast instead of throwing here.
                if (!ValidationDatas(pageModel.LowCrossarm)) return;
                // A temporary PointInfo with the edited coordinates is used only to look for
                // another point at the same position in this survey under the same reform flag.
                var typedPoint = new PointInfo { Id = CurrentPoint.Id, Latitude = double.Parse(pageModel.LowCrossarm.Latitude), Longitude = double.Parse(pageModel.LowCrossarm.Longitude) };
                var pointInfoList = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint, CurrentPoint.ReformFlag);
                if (pointInfoList != null && pointInfoList.Count > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前位置已存在点位，请勿重复打点"));
                    return;
                }
                // For a new record with state "2" or "3" in a sync survey, the same position is
                // also checked under reform flag 0, so the later sync save cannot collide there.
                if (IsSyncSurvey && !pageModel.LowCrossarm.isExistence && (pageModel.LowCrossarm.CrossarmState == "2" || pageModel.LowCrossarm.CrossarmState == "3"))
                {
                    //取消状态也檢查是否重復
                    pointInfoList = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint, 0);
                    if (pointInfoList != null && pointInfoList.Count > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点"));
                        return;
                    }
                }
                // Segments are collected only when a real parent is set; otherwise an empty list
                // is saved and drawn.
                List<LoopDetail> loopDetailList = new List<LoopDetail>();
                if (pageModel.LowCrossarm.Parent != "0" && !string.IsNullOrEmpty(pageModel.LowCrossarm.Parent))
                {
                    loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                }
                // The edited coordinates are written back to CurrentPoint before saving, so the
                // stored point and the map overlays use them.
                CurrentPoint.Longitude = double.Parse(pageModel.LowCrossarm.Longitude);
                CurrentPoint.Latitude = double.Parse(pageModel.LowCrossarm.Latitude);

                //含附属表保存
                _lowCrossarmBll.SavePointAndSegment(pageModel.LowCrossarm, CurrentPoint, loopDetailList);
                //附件保存
                var picSourceDic = new Dictionary<string, List<string>>
                {
                    {"0", pageModel.LowCrossarm.PhotoList}
                };
                var propertiesDic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(pageModel.LowCrossarm.RecorderFilePath))
                {
                    picSourceDic.Add("1", new List<string> { pageModel.LowCrossarm.RecorderFilePath });
                    // The recording's length is stored as a property keyed by its file name
                    // without extension.
                    propertiesDic.Add(Path.GetFileNameWithoutExtension(pageModel.LowCrossarm.RecorderFilePath), $"VoiceRecordLength={pageModel.LowCrossarm.RecorderTimeSpan}");
                }
                _attachmentBll.SaveAttachments(CurrentPoint, picSourceDic, propertiesDic);

                // 同步點位附屬信息的保存（同步界面调用）
                if (IsSyncSurvey && !pageModel.LowCrossarm.isExistence && (pageModel.LowCrossarm.CrossarmState == "2" || pageModel.LowCrossarm.CrossarmState == "3"))
                {
                    _lowCrossarmBll.SaveSyncSurveyInfo(CurrentPoint.CopyModel(), pageModel.LowCrossarm);
                }

                UpdatePinAndPolylineOnMap(loopDetailList);
                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);

                // LastPoint is advanced and the page popped only after every save and map update
                // succeeds. An exception skips these and the Next callback, and is only logged.
                LastPoint = CurrentPoint;
                bMapPage.Pop();

                (param as Next)?.Invoke(true);
            }
            catch (Exception ex)
            {
                string msg = "method: SubmitHandleForLowCrossarmDetailVlewModel, details:currentPoint:" + pageModel.LowCrossarm.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Existing records update their pin, text and edit distance; new ones get a new pin and a
        /// text in the page's text colour. The revoke state, the polyline, the span text and the
        /// drag position are then refreshed.
        /// </summary>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList)
        {
            //Pin
            if (pageModel.LowCrossarm.isExistence)
            {
                UpdatePinImageAndInfo(CurrentPoint, null, bMapPage.MapView.Pins, false);
                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);
                MapEvents.RaiseUpdateMapTextEventHandler(CurrentPoint, pageModel.LowCrossarm.CrossarmCode);
            }
            else
            {
                Pin pin = InitPointPin(CurrentPoint);
                MapEvents.RaiseAddPinEventHandler(pin);
                Text text = CurrentPoint.GetMapText(pageModel.LowCrossarm.CrossarmCode);
                text.TextColor = bMapPage.TextColor;
                MapEvents.RaiseAddTextEventHandler(text);
            }
            //撤销按鈕狀態
            List<string> lineIdList = loopDetailList.Count > 0 ? loopDetailList.Select(x => x.SegmentId).ToList() : null;
            Dictionary<string, List<string>> segmentInfoDic = new Dictionary<string, List<string>> { { pageModel.LowCrossarm.MainId, lineIdList } };
            MapEvents.RaiseSetRevokeCommandEventHandler(segmentInfoDic, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag, pageModel.LowCrossarm.isExistence);
            //Polyline
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);
            if (CurrentPoint.IsExistParent)
            {
                var parent = _pointBll.FindPointInfo(CurrentPoint.Parent);
                Coordinate start = new Coordinate(parent.Latitude, parent.Longitude);
                Coordinate end = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);

                // The new line runs from the parent's coordinates to the current ones and is
                // styled from the saved segments.
                Polyline polyline = InitPolyline(_loopBll.GetMapSegment(loopDetailList), start, end);
                MapEvents.RaiseAddPolylineEventHandler(polyline);
            }
            //IshowSpan
            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowSpanView)
            {
                if (CurrentPoint.Parent != "0")
                {
                    var parentPoint = _pointBll.FindPointInfo(CurrentPoint.Parent);
                    // The span text starts with Distance and adds one line per loop as name and
                    // model label. For example, a distance of "35" with loops A and B gives "35",
                    // "A：<model>", "B：<model>" on separate lines.
                    string loopVolpro = loopDetailList?.Aggregate(pageModel.LowCrossarm.Distance,
                        (current, loopDetail) => current + "\n" + loopDetail.LineName + "：" + MetaDataUtils.GetSurveyMetaDataByKey(loopDetail.LineModel, "lowCrossarmMeta", "XLJH"));
                    TextImage spanText = new TextImage() { TextColor = bMapPage.TextColor, TextSize = 30 };
                    // The span label sits at the midpoint of the parent and current coordinates.
                    spanText.Coordinate = new Coordinate((parentPoint.Latitude + CurrentPoint.Latitude) / 2, (parentPoint.Longitude + CurrentPoint.Longitude) / 2);
                    spanText.Content = loopVolpro;
                    // The tag "parentId_currentId" is what the removal branch below matches, by an
                    // underscore and an ending of the current id.
                    spanText.Tag = CurrentPoint.Parent + "_" + CurrentPoint.Id;
                    TextImage text = spanText;
                    // The label is added only at zoom level 19 or above; for example, zoom 18.5
                    // gives -0.5 and nothing is drawn.
                    var zoom = bMapPage.MapView.ZoomLevel - 19.0f;
                    if (zoom >= 0)
                    {
                        MapEvents.RaiseAddTextImageEventHandler(text);
                    }
                }
                else
                {
                    // 清除当前点位的span新信息
                    var ret = bMapPage.MapView.TextImages.Where(x => x.Tag.ToString().Contains('_') && x.Tag.ToString().EndsWith(CurrentPoint.Id)).ToList();
                    MapEvents.RaiseRemoveRangeTextImageEventHandler(ret);
                }
            }
            //拖拽模式的文本归位
            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowMapDragModel && !pageModel.LowCrossarm.isExistence)
            {
                // In drag mode a newly placed point moves the drag marker to its saved
                // coordinates.
                bMapPage.baiduMapViewModel.DragMapModelPositionChanged(new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude));
            }
        }

        #region 放射或分档模式

        /// <summary>
        /// 放射或分档模式的提交逻辑
        /// </summary>
        /// <param name="param"></param>
        private async void FDAndSXSubmitHandle(object param)
        {
            try
            {
                if (!ValidationDatas(pageModel.LowCrossarm)) return;
                //判断“一键递减”开关
                string numberDecrement = SharedPreferencesProxy.GetInstance().GetFunc("Number_Decrement");
                // The decrement check runs only when the stored "Number_Decrement" switch is
                // "true" and there is more than one destination coordinate.
                if (!string.IsNullOrEmpty(numberDecrement) && "true".Equals(numberDecrement) && pageModel.destCoorList.Count > 1)
                {
                    if (_pointBll.FDAndSXPointCodeIsRepeat(pageModel.LowCrossarm, CurrentPoint, pageModel.destCoorList.Count))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{pageModel.LowCrossarm.CrossarmCodeLabel}为1，编号无法继续递减"));
                        return;
                    }
                }

                List<LoopDetail> loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                foreach (LoopDetail lineModel in loopDetailList)
                {
                    // Each segment gets a new GUID in "N" format, 32 hex digits without hyphens,
                    // so the batch never reuses ids from the form rows.
                    lineModel.SegmentId = Guid.NewGuid().ToString("N");
                }

                // The page is closed before the background work. Later failures are therefore
                // reported by toast and by Next(false) rather than on the form.
                bMapPage.Pop();
                CrossModalViewFactory.Current.PushCustomModal("正在绘制...", 160, 100);

                //开始][这里没带地图 所以需要自己计算起始点终止点]
                string startCode = pageModel.ParentPicker.FirstOrDefault(x => x.Key == CurrentPoint.Parent)?.Value;
                await Task.Factory.StartNew(() =>
                {
                    // Builds the batch of point infos from CurrentPoint and the destination
                    // coordinates; the duplicate checks and all later saves use this list.
                    var pointInfoList = _pointBll.BatchInitPointInfo(CurrentPoint, pageModel.destCoorList);
                    if (!pageModel.LowCrossarm.isExistence)
                    {
                        // The toast names the mode from Locationstyle: "fdLocation" gives "分档",
                        // anything else "射线".
                        string mode = bMapPage.baiduMapViewModel.mapPageModel.Locationstyle == "fdLocation" ? "分档" : "射线";
                        // If any batch point matches an existing position under the same reform
                        // flag, the modal is closed on the main thread, Next(false) is called and
                        // nothing is saved.
                        var repeatPointInfoList = _pointBll.GetPointInfoByLatLngs(CurrentPoint.SurveyId, pointInfoList, CurrentPoint.ReformFlag);
                        if (repeatPointInfoList != null && repeatPointInfoList.Count > 0)
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                CrossModalViewFactory.Current.PopCustomModal();
                                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{mode}线路中点位与已存在点位重复，请勿重复打点"));
                            });
                            (param as Next)?.Invoke(false);
                            return;
                        }
                        //取消状态也檢查是否重復
                        if (IsSyncSurvey && !pageModel.LowCrossarm.isExistence && (pageModel.LowCrossarm.CrossarmState == "2" || pageModel.LowCrossarm.CrossarmState == "3"))
                         {
                            repeatPointInfoList = _pointBll.GetPointInfoByLatLngs(CurrentPoint.SurveyId, pointInfoList, 0);
                            if (repeatPointInfoList != null && repeatPointInfoList.Count > 0)
                            {
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    CrossModalViewFactory.Current.PopCustomModal();
                                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点"));
                                });
                                (param as Next)?.Invoke(false);
                                return;
                            }
                        }
                    }
                    // Points are saved before loops, because the loop batch needs the cell models
                    // returned here. The returned segment map feeds the revoke command.
                    var cellModelForPointList = _pointBll.BatchInitAndSaveCellModelForPoint(CurrentPoint, pointInfoList, pageModel.LowCrossarm, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                    var newSegmentInfoDic = _loopBll.BatchInitAndSaveCellModelForLoop(CurrentPoint, startCode, pointInfoList, cellModelForPointList, loopDetailList);

                    // 同步界面点位及附属信息的保存
                    if (IsSyncSurvey && !pageModel.LowCrossarm.isExistence && (pageModel.LowCrossarm.CrossarmState == "2" || pageModel.LowCrossarm.CrossarmState == "3"))
                    {
                        _pointBll.BatchSavePointInfos(CurrentPoint, pointInfoList, pageModel.LowCrossarm, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                    }

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        //解外部事件订阅，减少性能消耗
                        bMapPage.IsFinishedLoadData = false;
                        Coordinate start = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                        // Uses the voltage of the first segment, when present.
                        BatchDrawMapOverlays(pointInfoList, cellModelForPointList, start, loopDetailList.FirstOrDefault()?.LineVoltage);
                        //设置中心点
                        LastPoint = pointInfoList.Last();
                        bMapPage.IsFinishedLoadData = true;
                        bMapPage.MapView.Center = new Coordinate(LastPoint.Latitude, LastPoint.Longitude);
                        bMapPage.CanNotUpdatePinAndCircleLocation = true;

                        MapEvents.RaiseSetRevokeCommandEventHandler(newSegmentInfoDic, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag, false);
                        CrossModalViewFactory.Current.PopCustomModal();
                        (param as Next)?.Invoke(true);
                    });
                });
            }
            catch (Exception ex)
            {
                // The busy modal is closed here too, so an exception raised before or inside the
                // awaited task does not leave it showing.
                CrossModalViewFactory.Current.PopCustomModal();
                string msg = "method:FDAndSXSubmitHandleForCableDetailViewModel, details:LowCrossarm:" + pageModel.LowCrossarm.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Gives fresh default loop rows; ParentIdChanged uses it when a real parent yields no
        /// rows.
        /// </summary>
        private void GetNewLoopDetailList()
        {
            var loopList = _loopBll.GetNewLoopDetailList("lowCrossarm");
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopList, pageModel.LinkageModels);
        }

        #endregion

        #region IViewModelForFDSX

        /// <summary>
        /// Only CurrentPoint moves here; the form's Latitude and Longitude strings are left
        /// unchanged, unlike UpdateCoordinateForLPLocation.
        /// </summary>
        public void UpdateCoordinateForFDSX(Coordinate coordinate)
        {
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;
        }

        #endregion

        #region 获取远程图片

        /// <summary>
        /// Downloads a photo attachment whose id is the file name without extension, with type "0"
        /// and the stored token. It reports the path and success, true when the callback receives
        /// no exception.
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            var getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            var imagefilePath = getPicFromNewworkPara.FilePath;
            AttachRequstModel attachModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                //去除文件后缀明
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(attachModel, (ex) =>
            {
                getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
            });
        }
        #endregion

        #region 为本地拍照获取水印

        /// <summary>
        /// Builds the watermark lines from the stored "WaterMarkSetting" JSON, or with all four
        /// options on when nothing is stored. The lines go in this order: account name, local time,
        /// LatLng, remarks. Errors are logged and rethrown.
        /// </summary>
        private void AddPicFromNetworkCommandHandler(object para)
        {
            try
            {
                WaterMarkSetting settingsModel;
                var settingsJson = SharedPreferencesProxy.GetInstance().GetFunc("WaterMarkSetting");
                if (string.IsNullOrEmpty(settingsJson))
                {
                    settingsModel = new WaterMarkSetting { ShowAccountName = true, ShowTimeStamp = true, ShowCoordinate = true, ShowRemark = true };
                }
                else
                {
                    settingsModel = JsonConvert.DeserializeObject<WaterMarkSetting>(settingsJson);
                }
                pageModel.WaterMarkSource = new List<string>();
                if (settingsModel.ShowAccountName)
                {
                    pageModel.WaterMarkSource.Add(_userDataBll.RestorEntity().RealName);
                }
                if (settingsModel.ShowTimeStamp)
                {
                    // Uses local time in "yyyy-MM-dd HH:mm:ss" form, e.g. 24-hour "14:05:09".
                    pageModel.WaterMarkSource.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                if (settingsModel.ShowCoordinate)
                {
                    pageModel.WaterMarkSource.Add(pageModel.LowCrossarm.LatLng);
                }
                if (settingsModel.ShowRemark)
                {
                    pageModel.WaterMarkSource.Add(pageModel.LowCrossarm.Remarks);
                }
            }
            catch (Exception ex)
            {
                string methodAndDetails = "method:GetWeatherCallBack, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(methodAndDetails, ex));
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Order matters: distance first, then the linkage pickers, then the rows, which look up
        /// pickers by formValue. CurrentPoint.Parent is copied from the form last.
        /// </summary>
        public void ParentIdChanged()
        {
            if (isToDetailPage)
            {
                isToDetailPage = false;
            }
            else
            {
                ChangeDistance();
                InitLinkLayout();
                InitLinkageLayoutData();
                CurrentPoint.Parent = pageModel.LowCrossarm.Parent;
                if (pageModel.LowCrossarm.Parent == "0")
                {
                    // A root parent means no segments, so the loop count is "0" and the segment
                    // area is hidden.
                    pageModel.LowCrossarm.LoopNumber = "0";
                    pageModel.IsSegmentVisble = false;
                }
                else
                {
                    pageModel.IsSegmentVisble = true;
                    // When no rows exist, fresh default rows are created, so LoopNumber is at
                    // least the count of those rows.
                    if (pageModel.LinkageItemsList.Count < 1)
                    {
                        GetNewLoopDetailList();
                    }
                    pageModel.LowCrossarm.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
                }
            }
        }

        /// <summary>
        /// Downloads the recording attachment, type "1", whose id is RecorderFilePath's name
        /// without extension; the callback receives true when no exception is passed.
        /// </summary>
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            var callBack = (RecorderNetworkCallBack)para;
            AttachRequstModel attachModel = new AttachRequstModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(pageModel.LowCrossarm.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(attachModel, (ex) =>
            {
                callBack(ex == null);
            });
        }

        /// <summary>
        /// Replaces the destination coordinates that the batch submit reads for code checks and
        /// point creation.
        /// </summary>
        public void UpdateDestCoorList(List<Coordinate> destCoorList)
        {
            pageModel.destCoorList = destCoorList;
        }

        /// <summary>
        /// Moves CurrentPoint and also rewrites the form's coordinate strings, so validation and
        /// SubmitHandle see the new position.
        /// </summary>
        public void UpdateCoordinateForLPLocation(Coordinate coordinate)
        {
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;
            pageModel.LowCrossarm.Latitude = $"{coordinate.Latitude}";
            pageModel.LowCrossarm.Longitude = $"{coordinate.Longitude}";
        }
    }
}
