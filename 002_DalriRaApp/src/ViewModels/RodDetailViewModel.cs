/*
 * Drives the detail form for one pole (rod) point on the survey map. It loads or starts the rod
 * record for the inherited CurrentPoint, fills the cascading pickers and line-segment rows, checks
 * the input, saves through the business-layer singletons and then redraws pins, polylines and
 * labels. The constructor runs a fixed chain of Init methods, and the public update methods
 * (ParentIdChanged, InitRuleSource, InitRodTipDiameterAndSegmentMode, InitSwitchgearInfo,
 * UpateSortModePickSource) re-run parts of that chain as the user edits; isLoadedView limits which
 * stored selections they may overwrite. SubmitCommand chooses one of two save paths: SubmitHandle
 * stores one point, and FDAndSXSubmitHandle builds a batch of points along pageModel.destCoorList
 * on a background task and draws them on the main thread. Both paths read and move the inherited
 * CurrentPoint and LastPoint, send map changes through MapEvents or the BaiduMapPage itself, pop
 * the page and report through the Next callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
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
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// Also implements the two location interfaces, whose update methods at the end of the class
    /// push coordinates picked elsewhere into CurrentPoint and, for the LP case, into the form
    /// text.
    /// </summary>
    public class RodDetailViewModel : MapBaseViewModel, IViewModelForFDSXLocation, IViewModelForLPLocation
    {
        /// <summary>
        /// One logger is shared by every instance; errors from the handlers are wrapped with the
        /// method name and the rod's MainId before they are logged.
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(RodDetailViewModel));
        /// <summary>
        /// The map page is resolved through BeanFactory once per view model. Page pops, the pin and
        /// text-image collections, zoom level, text colour, survey coordinate type and the map view
        /// model's mode flags are all read or changed through this object.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        /// <summary>
        /// Business-layer singletons that do all loading and saving; the view model keeps no
        /// storage of its own beyond pageModel.
        /// </summary>
        private ITransformerBLL _transformerBll = TransformerBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private IRodBLL _rodBll = RodBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private IUserDataBLL _userDataBll = UserDataBLL.GetInstance();

        /// <summary>
        /// Each read builds a fresh command around FinishHandle, so no command instance is cached
        /// between bindings.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get => new SafeCommand(FinishHandle);
        }

        /// <summary>
        /// Starts false and is set to false again by the constructor. When it is true,
        /// InitLinkageLayoutData, InitRuleSource, InitRodTipDiameterAndSegmentMode and
        /// InitSwitchgearInfo may replace stored selections with rule or picker defaults; while
        /// false those stored values are kept.
        /// </summary>
        public bool isLoadedView = false;
        /// <summary>
        /// When true and the rod's Switchgear is not "0", map pins take the switchgear value as
        /// their icon type instead of the rod type, in both the single and the batch save.
        /// </summary>
        public bool isOpenSwitchEquip = false;
        /// <summary>
        /// Read and cleared by ParentIdChanged, which ignores exactly one parent change while this
        /// is true.
        /// </summary>
        public bool isToDetailPage { get; set; }

        public SafeCommand SubmitCommand
        {
            // The choice is made on every read. IsFDAndSXLocationVisble true gives the
            // single-point save; the constructor sets it false only in SXAndFDMode, which then
            // gives the batch save over destCoorList.
            get => pageModel.IsFDAndSXLocationVisble ? new SafeCommand(SubmitHandle) : new SafeCommand(FDAndSXSubmitHandle);
        }

        /// <summary>
        /// Holds the rod entity, the picker sources and the segment rows that the form binds to;
        /// the constructor builds it, and most methods here read or replace its members.
        /// </summary>
        public RodDetailPageModel pageModel { get; set; }

        public SafeCommand GetPicFromNetworkCommand
        {
            // Downloads a photo attachment for the current point and reports the result through
            // the caller's delegate.
            get => new SafeCommand(GetPicFromNetworkCommandHandler);
        }

        public SafeCommand AddPicFromNetworkCommand
        {
            // Rebuilds the watermark lines placed on photos taken for this rod.
            get => new SafeCommand(AddPicFromNetworkCommandHandler);
        }

        public SafeCommand GetSourceFromNetworkCommand
        {
            // Downloads the voice recording attachment named by the rod's RecorderFilePath.
            get => new SafeCommand(GetRecorderFromNetworkCommandHandler);
        }

        /// <summary>
        /// Saves one rod. Checks run in this order: the rod still belongs to CurrentPoint, the
        /// coordinates parse, no point already sits at that spot, then the sync-survey spot check
        /// and full field validation. After that it saves the point and its segments, redraws the
        /// map, saves attachments, the sync relation and moved transformers, makes this point
        /// LastPoint and pops the page. Any failed check returns early with an alert and leaves the
        /// Next callback uncalled.
        /// </summary>
        private void SubmitHandle(object param)
        {
            try
            {
                // PointInfoId is set to CurrentPoint.Id in the constructor for new rods. If
                // CurrentPoint has since been replaced, saving would pair this form's data with a
                // different point, so the user is told to leave and start again.
                if (pageModel.Rod.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作", false));
                    return;
                }

                // The current point's Id is passed in, which lets the lookup leave this point out
                // of the duplicate check. Text that is not a number is left to ValidationDatas,
                // which shows the message for it.
                if (!double.TryParse(pageModel.Rod.Latitude, out _) || !double.TryParse(pageModel.Rod.Longitude, out _))
                {
                    // ValidationDatas is called here only for its alert; the handler returns
                    // whatever the result.
                    ValidationDatas(pageModel.Rod);
                    return;
                }
                // A throwaway point that carries the typed coordinates and the current Id, used
                // only for the location lookups that follow.
                var typedPoint = new PointInfo()
                {
                    Id = CurrentPoint.Id,
                    Latitude = double.Parse(pageModel.Rod.Latitude),
                    Longitude = double.Parse(pageModel.Rod.Longitude)
                };
                // Searches the same survey and reform flag; any returned point blocks the save.
                List<PointInfo> pointInfoList = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint, CurrentPoint.ReformFlag);
                if (pointInfoList != null && pointInfoList.Count > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前位置已存在点位，请勿重复打点", false));
                    return;
                }
                //同步测量逻辑：当定新建界面位的电杆，校验是否存在现状线路和存在点位
                if (IsSyncSurvey && !pageModel.Rod.isExistence && (pageModel.Rod.RodState == "2" || pageModel.Rod.RodState == "3"))
                {
                    // In sync-survey mode, a rod that does not yet exist and has RodState "2" or
                    // "3" is checked a second time against reform flag 0. A point found there also
                    // blocks the save, because the sync relation saved later would collide with
                    // it.
                    pointInfoList = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint, 0);
                    if (pointInfoList != null && pointInfoList.Count > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点", false));
                        return;
                    }
                }
                // Field validation runs only after the location checks, so a duplicate location is
                // reported before any field error.
                if (!ValidationDatas(pageModel.Rod))
                    return;
                // Stays empty when the rod has no parent ("0" or empty). In that case no segment
                // is saved, and UpdatePinAndPolylineOnMap sends a null segment id list to the
                // revoke handler.
                List<LoopDetail> loopDetailList = new List<LoopDetail>();
                if (pageModel.Rod.Parent != "0" && !string.IsNullOrEmpty(pageModel.Rod.Parent))
                    loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                //存储杆塔信息线路信息
                CurrentPoint.Longitude = double.Parse(pageModel.Rod.Longitude);
                // The typed coordinates are copied onto CurrentPoint before saving, so the stored
                // point, the pin and the segment drawn below all use the edited position.
                CurrentPoint.Latitude = double.Parse(pageModel.Rod.Latitude);
                // Point, rod fields and segments are stored in one call; the map is updated only
                // after this returns, so a failure here leaves the map unchanged.
                _rodBll.SavePointAndSegment(pageModel.Rod, CurrentPoint, loopDetailList);

                //保存完之后再修改地图上pin以及存储data

                UpdatePinAndPolylineOnMap(loopDetailList);

                // Attachments are grouped by type key: "0" holds the photo list and "1" the
                // recording. These are the same AttachType values the two download handlers
                // request.
                Dictionary<string, List<string>> attachmentDic = new Dictionary<string, List<string>> { { "0", pageModel.Rod.PhotoList } };
                Dictionary<string, string> others = new Dictionary<string, string>();
                //存储录音
                if (!string.IsNullOrEmpty(pageModel.Rod.RecorderFilePath))
                {
                    attachmentDic.Add("1", new List<string>() { pageModel.Rod.RecorderFilePath });
                    // The extra data is keyed by the recording's file name without extension. For
                    // example, a RecorderFilePath ending in "abc.amr" with a time span of 12 gives
                    // the key "abc" and the value "VoiceRecordLength=12".
                    others.Add(System.IO.Path.GetFileNameWithoutExtension(pageModel.Rod.RecorderFilePath), "VoiceRecordLength=" + pageModel.Rod.RecorderTimeSpan);
                }

                _attachmentBll.SaveAttachments(CurrentPoint, attachmentDic, others);

                //更新同步调查关系
                if (IsSyncSurvey && !pageModel.Rod.isExistence && (pageModel.Rod.RodState == "2" || pageModel.Rod.RodState == "3"))
                {
                    // Uses the same condition as the second location check above, so a relation is
                    // saved only for rods that passed that check.
                    _rodBll.SaveSyncSurveyInfo(CurrentPoint.CopyModel(), pageModel.Rod);
                }

                // Runs after the point is saved so that any transformer hung on this rod is moved
                // to the new position and picks up the current rod code.
                UpdateTransformRelationRodCode();

                // The constructor passes LastPoint to InitMain, so the next rod opened starts from
                // this one.
                LastPoint = CurrentPoint;
                bMapPage.Pop(true);

                (param as Next)?.Invoke(true);
            }
            catch (Exception ex)
            {
                // Errors are only logged with the rod's MainId. No alert is shown and Next is not
                // called from here, even if the page was already popped.
                var msg = $"method: {nameof(SubmitHandle)}ForRodDetailVlewModel, details:currentPoint:" + pageModel.Rod.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 保存完之后修改地图上Pin、Polyline、线路名的显示
        /// </summary>
        /// <param name="loopDetailList"></param>
        private void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList)
        {
            // Example: isOpenSwitchEquip true and Switchgear "1" gives icon type "1" drawn as a
            // switch icon; Switchgear "0" or the option off gives the rod's RodType with the
            // normal icon.
            bool isShowSwitchIcon = isOpenSwitchEquip && pageModel.Rod.Switchgear != "0";
            string iconType = isShowSwitchIcon ? pageModel.Rod.Switchgear : pageModel.Rod.RodType;

            //如果存在或修改则存储
            //杆塔绘制
            if (pageModel.Rod.isExistence)
            {
                // A rod that already exists keeps its pin: the pin's image and info are updated in
                // place, edit distances are refreshed, and the map text is changed to the current
                // rod code.
                UpdatePinImageAndInfo(CurrentPoint, iconType, bMapPage.MapView.Pins, isShowSwitchIcon);
                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);
                MapEvents.RaiseUpdateMapTextEventHandler(CurrentPoint, pageModel.Rod.RodCode);
            }
            else
            {

                // A new rod gets a new pin and a separate code label coloured with the page's text
                // colour, each added through its own map event.
                var pin = InitPointPin(CurrentPoint, iconType, true, isShowSwitchIcon);
                MapEvents.RaiseAddPinEventHandler(pin);
                Text mt = CurrentPoint.GetMapText(pageModel.Rod.RodCode);
                mt.TextColor = bMapPage.TextColor;
                MapEvents.RaiseAddTextEventHandler(mt);
            }

            //remove原先的线段
            var segmentIdList = loopDetailList.Count > 0 ?
                                loopDetailList.Select(x => x.SegmentId).ToList() : null;
            var dic = new Dictionary<string, List<string>> { { pageModel.Rod.MainId, segmentIdList } };
            MapEvents.RaiseSetRevokeCommandEventHandler(dic, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag, pageModel.Rod.isExistence);

            // The point's old polyline is always removed first. A new one is added below only when
            // the point has a parent, so a rod with no parent ends up with no line.
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);

            //增加分段   //添加	TransformerDetail类型的
            if (CurrentPoint.IsExistParent)
            {
                // The segment runs from the parent point to this point. GetMapSegment turns the
                // saved segment rows into the polyline's display info.
                PointInfo parentPointInfo = _pointBll.FindPointInfo(CurrentPoint.Parent);
                Coordinate startCoordinate = new Coordinate(parentPointInfo.Latitude, parentPointInfo.Longitude);
                Coordinate endCoordinate = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                PolylineInfo info = _loopBll.GetMapSegment(loopDetailList);
                Polyline p = InitPolyline(info, startCoordinate, endCoordinate);
                MapEvents.RaiseAddPolylineEventHandler(p);
            }


            //更新区间文本
            //分档/射线	更新分档/射线上的文本信息
            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowSpanView)
            {
                ////重要：分段需要修改
                if (CurrentPoint.Parent != "0")
                {
                    var parentPointInfo = _pointBll.FindPointInfo(CurrentPoint.Parent);
                    // The label starts with the distance, then adds one line per segment with its
                    // line name and the XLJH metadata value for its model. For example, distance
                    // "35.2" and one segment "L1" with value "V" give "35.2\nL1：V".
                    string content = pageModel.Rod.Distance;
                    foreach (LoopDetail item in loopDetailList)
                    {
                        content += "\n" + item.LineName + "：" + MetaDataUtils.GetSurveyMetaDataByKey(item.LineModel, "rodMeta", "XLJH");
                    }

                    // The label sits halfway between the parent and this point. For example,
                    // parent (30.0, 120.0) and point (30.2, 120.2) place it at (30.1, 120.1). Its
                    // tag "parentId_pointId" is what the removal branch below matches on.
                    var ti = new TextImage
                    {
                        TextColor = bMapPage.TextColor,
                        TextSize = 30,
                        Coordinate = new Coordinate((parentPointInfo.Latitude + CurrentPoint.Latitude) / 2, (parentPointInfo.Longitude + CurrentPoint.Longitude) / 2),
                        Content = content,
                        Tag = $"{CurrentPoint.Parent}_{CurrentPoint.Id}"
                    };

                    TextImage result = ti;

                    // The label is added only when ZoomLevel is 19 or more; at lower zoom nothing
                    // is added here.
                    var zoomLevel = bMapPage.MapView.ZoomLevel - 19;
                    if (zoomLevel >= 0)
                    {
                        MapEvents.RaiseAddTextImageEventHandler(result);
                    }
                }
                else
                {
                    // With no parent, every span label ending at this point is removed: the tag
                    // must contain '_' and end with this point's Id, which is the "parent_child"
                    // form used above.
                    var textIamges = bMapPage.MapView.TextImages.Where(x => x.Tag.ToString().Contains('_') && x.Tag.ToString().EndsWith(CurrentPoint.Id)).ToList();
                    MapEvents.RaiseRemoveRangeTextImageEventHandler(textIamges);
                }
            }
            //拖动地图选点返回
            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowMapDragModel && !pageModel.Rod.isExistence)
            {
                // In drag-to-pick mode, placing a new rod moves the drag model to the saved
                // position; edits to existing rods leave it alone.
                bMapPage.baiduMapViewModel.DragMapModelPositionChanged(new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude), true);
            }
        }

        /// <summary>
        /// Finds every transformer pin whose stored relation names this rod as main or sub rod. It
        /// moves the pin to the coordinate GetTransCoordinate computes from the main and sub
        /// points, and writes the new rod code into the relation when it differs. Transformers tied
        /// to other rods are left as they are.
        /// </summary>
        private void UpdateTransformRelationRodCode()
        {
            //如果地图上存在变压器杆塔 存在额外就更新，不存在不处理
            var pinCollection = bMapPage.MapView.Pins.Where(p=>p.Info?.Type == "transformer");
            if (pinCollection.Any())
            {
                foreach (Pin transformerPin in pinCollection)
                {    
                    // The pin's Info is cast to PointInfo to look up the transformer relation by
                    // main id.
                    var toModel = _transformerBll.GetTransformerDetailByMainId((PointInfo) transformerPin.Info);
                    if (toModel.MainRodId == pageModel.Rod.MainId)
                    {
                        // The list always puts the main rod first: here the current rod is the
                        // main one and the sub rod is added after it if it can be found.
                        List<PointInfo> pointInfoList = new List<PointInfo>() { CurrentPoint };
                        PointInfo subPoint = _pointBll.FindPointInfo(toModel.SubRodId);
                        if (subPoint != null)
                            pointInfoList.Add(subPoint);
                        var coordinate = bMapPage.baiduMapViewModel.GetTransCoordinate(pointInfoList);
                        transformerPin.Info.Latitude = coordinate.Latitude;
                        transformerPin.Info.Longitude = coordinate.Longitude;
                        transformerPin.Coordinate = coordinate;
                        if (toModel.MainRodCode != pageModel.Rod.RodCode)
                        {
                            _transformerBll.UpdateTransformRelationCode(toModel, "MAIN_ROD_CODE", pageModel.Rod.RodCode);
                        }
                    }

                    if (toModel.SubRodId == pageModel.Rod.MainId)
                    {
                        // This rod is the sub rod, so the main rod, if found, goes first and the
                        // current rod second. This keeps the same order GetTransCoordinate gets in
                        // the main-rod case.
                        List<PointInfo> pointInfoList = new List<PointInfo>();
                        PointInfo mainPoint = _pointBll.FindPointInfo(toModel.MainRodId);
                        if (mainPoint != null)
                            pointInfoList.Add(mainPoint);
                        pointInfoList.Add(CurrentPoint);
                        var coordinate = bMapPage.baiduMapViewModel.GetTransCoordinate(pointInfoList);
                        transformerPin.Info.Latitude = coordinate.Latitude;
                        transformerPin.Info.Longitude = coordinate.Longitude;
                        transformerPin.Coordinate = coordinate;
                        if (toModel.SubRodCode != pageModel.Rod.RodCode)
                        {
                            _transformerBll.UpdateTransformRelationCode(toModel, "SUB_ROD_CODE", pageModel.Rod.RodCode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// parentid is used only for a new rod, and destCoorList is kept only in SXAndFDMode.
        /// IsEnable is false only in ViewPointMode. The rod is loaded for CurrentPoint before
        /// anything else, because every later step reads pageModel.Rod.
        /// </summary>
        public RodDetailViewModel(string parentid, List<Coordinate> destCoorList, PointDetailTypeEnum pointDetailTypeEnum)
        {
            isLoadedView = false;
            pageModel = new RodDetailPageModel
            {
                IsEnable = pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode ? false : true,
                Rod = _rodBll.GetRodDetailByMainId(CurrentPoint),
                pointDetailTypeEnum = pointDetailTypeEnum
            };

            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.SXAndFDMode)
            {
                pageModel.IsFDAndSXLocationVisble = false;
                pageModel.destCoorList = destCoorList;
            }

            //新添加时，初始化部分数据
            if (!pageModel.Rod.isExistence)
            {
                // A new rod is attached to the chosen parent and gets the next generated code.
                // int.Parse throws if GenerateCode returns text that is not an integer, and the
                // constructor does not catch it.
                CurrentPoint.Parent = parentid;
                CurrentPoint.Code = int.Parse(_pointBll.GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                // A new rod takes its altitude from the map page's last location update.
                pageModel.Rod.SetAltitude(bMapPage.locationUpdateAltitude);
                pageModel.Rod.MainId = CurrentPoint.Id;
                // MainId and PointInfoId are both set to CurrentPoint.Id; SubmitHandle later
                // compares PointInfoId with CurrentPoint.Id.
                pageModel.Rod.PointInfoId = CurrentPoint.Id;
            }

            // InitMain receives LastPoint and returns the rod object used from here on. The
            // coordinate text is then always rewritten from CurrentPoint, so the form shows the
            // point's present position.
            pageModel.Rod = _rodBll.InitMain(pageModel.Rod, CurrentPoint, LastPoint);
            pageModel.Rod.Latitude = CurrentPoint.Latitude.ToString();
            pageModel.Rod.Longitude = CurrentPoint.Longitude.ToString();
            // LatLng is the degree-minute-second text for the position in the survey's coordinate
            // type; the photo watermark reuses it.
            pageModel.Rod.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);
            _attachmentBll.InitPointAttachmentInfo(pageModel.Rod);

            // Order matters. The pickers must exist before their default values are chosen, and
            // InitShow reads SwitchModelDataSource, which InitPickerSource fills, and counts the
            // 10 kV rows, which InitLinkageLayoutData loads.
            InitPickerSource();
            InitPickerDefineValue();
            ChangeDistance();
            InitLinkLayout();
            InitLinkageLayoutData();
            InitShow();

            //2.0初始化默认状态
            if (!pageModel.Rod.isExistence)
            {
                pageModel.Rod.RodState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                pageModel.Rod.RodType = "1";
                pageModel.Rod.PullLineNumber = "0";
            }
        }

        /// <summary>
        /// Builds the four cascade columns of each segment row in a fixed order: voltage, line
        /// type, line model, line state. The column key (for example "LINE_TYPE") is what
        /// InitLinkageLayoutData and GetNumOf10kv look up.
        /// </summary>
        private void InitLinkLayout()
        {
            List<LinkageModel> linkageModels = new List<LinkageModel>() {
                new LinkageModel(new LineModel("电压等级","LINE_VOLTAGE","DYDJ"),
                    MetaDataUtils.GetSurveyMetaDataByType("rodMeta","DYDJ"), true)
                };
            PointInfo parentModel = _pointBll.FindPointInfo(pageModel.Rod.Parent);
            // Under a cable, electric or substation parent, only the "电力电缆" line type is offered;
            // any other parent, or none, gets the full list.
            if (parentModel != null && (parentModel.Type == "cable" || parentModel.Type == "electric" || parentModel.Type == "substation"))
            {
                linkageModels.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"),
                    MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLLX").FindAll(x => x.Value == "电力电缆"), true));
            }
            else
            {
                linkageModels.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"),
                MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLLX"), true));
            }

            linkageModels.Add(new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH"),
                MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLJH"), true, true, true));

            //重测状态且不是新建页面
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // In reform survey mode the "新建" state is removed from the line state choices,
                // matching the filter on the pole state picker.
                linkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"),
                    MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLZT").FindAll(x => x.Value != "新建"), true));
            }
            else
            {
                linkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"),
                MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLZT"), true));
            }
            pageModel.LinkageModels = linkageModels;
        }

        /// <summary>
        /// Loads the segment rows. Nothing happens when the rod has no parent, and the old
        /// LinkageItemsList and LoopNumber are then kept. An existing rod reads its own loops, and
        /// a new one inherits its parent's. Defaults are adjusted only when allowed, then the rows
        /// are converted into linkage items and the row count is written to LoopNumber.
        /// </summary>
        private void InitLinkageLayoutData()
        {
            if (pageModel.Rod.Parent == "0" || string.IsNullOrEmpty(pageModel.Rod.Parent))
                return;

            //获取线路数据
            List<LoopDetail> loopList;
            if (pageModel.Rod.isExistence)//存在情况
                loopList = _loopBll.GetLoopListInfoByPoint(pageModel.Rod.MainId);
            else//不存在的情况，主要考虑分段＋
            {
                // This is always true here, because a "0" parent has already returned above.
                bool isParent = pageModel.Rod.Parent != "0";
                loopList = _loopBll.GetInheritsLoopList(pageModel.Rod.Parent, pageModel.Rod.parentType, "rod", isParent);
            }
            

            // With no rows, one default row is added, so a rod with a parent always shows at least
            // one row and LoopNumber is at least "1".
            if (loopList.Count == 0)
            {
                loopList.Add(
                    _loopBll.InitialSegmentPickerDefaultValue(new LoopDetail(), "rod"));
            }

            // Defaults are applied only on an editable form, and then only to a new rod or after
            // the view has loaded. An existing rod opened for the first time keeps its stored line
            // values.
            if (pageModel.IsEnable && (!pageModel.Rod.isExistence || isLoadedView))
            {
                PointInfo parentInfo = _pointBll.FindPointInfo(pageModel.Rod.Parent);

                if (parentInfo != null && (parentInfo.Type == "cable" || parentInfo.Type == "electric" || parentInfo.Type == "substation"))
                {
                    var linTypes = pageModel.LinkageModels.Find(x => x.pickerKey.formValue == "LINE_TYPE").pickerScoure;
                    var linModels = pageModel.LinkageModels.Find(x => x.pickerKey.formValue == "LINE_MODEL").pickerScoure;
                    foreach (LoopDetail lineModel in loopList)
                    {
                        // Each row takes the first line type whose ParentValue equals its voltage,
                        // then the first line model whose ParentValue equals that type. Either
                        // becomes null when no entry matches.
                        lineModel.LineType = linTypes.FindAll(x => x.ParentValue == lineModel.LineVoltage).FirstOrDefault()?.Key;
                        lineModel.LineModel = linModels.FindAll(x => x.ParentValue == lineModel.LineType).FirstOrDefault()?.Key;
                    }
                }

                //针对有可能是 重测 代打 情况打的 线路，状态对不上 的情况进行数据过滤
                //目前不能处理的问题：打的线路子是新建线路，而不是重测状态。目前重测只有将新建改为重测
                foreach (LoopDetail model in loopList.Where(t => bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode && t.LineState == "1"))
                {
                    model.LineState = "2";//已有线路
                }

                if (parentInfo != null)
                {
                    // If the parent is a root point (Parent "0" or empty) or is not a rod, every
                    // row takes the map's current point state. This runs after the reform fix
                    // above, so it overrides that fix.
                    if (("0".Equals(parentInfo.Parent) || string.IsNullOrEmpty(parentInfo.Parent)) || !"rod".Equals(parentInfo.Type))
                    {
                        foreach (LoopDetail x in loopList)
                        {
                            x.LineState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                        }
                    }
                }
            }

            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopList, pageModel.LinkageModels);
            pageModel.Rod.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
        }

        private void InitShow()
        {
            // The sort-mode field is shown only when at least one row has voltage "1"; otherwise
            // the stored SortMode is cleared so validation does not ask for it.
            if (GetNumOf10kv() > 0)
            {
                pageModel.SortModeBool = true;
            }
            else
            {
                pageModel.SortModeBool = false;
                pageModel.Rod.SortMode = null;
            }

            // An empty Switchgear is normalised to "0", and switch fields are hidden.
            if (string.IsNullOrEmpty(pageModel.Rod.Switchgear) || pageModel.Rod.Switchgear == "0")//空或否
            {
                pageModel.SwitchModelBool = false;
                pageModel.Rod.Switchgear = "0";
            }
            else//是
            {
                pageModel.SwitchModelBool = true;

                // For Switchgear "1" the model name is looked up in SwitchModelDataSource and
                // shown as text in place of the picker; a missing key gives a null label. Any
                // other non-"0" value shows the picker.
                if (pageModel.Rod.Switchgear == "1")//断路器
                {
                    pageModel.SwitchModelValue = pageModel.SwitchModelDataSource.FirstOrDefault(x => x.Key == pageModel.Rod.SwitchModel)?.Value;
                    pageModel.IsShowPicker = false;
                }
                else
                {
                    pageModel.IsShowPicker = true;
                }
            }
        }

        /// <summary>
        /// Distance is empty text when the parent cannot be found (for example Parent "0") or there
        /// is no current point; otherwise it is the computed parent-to-point distance converted
        /// with ToString.
        /// </summary>
        public void ChangeDistance()
        {
            var parentModel = _pointBll.FindPointInfo(pageModel.Rod.Parent);

            pageModel.Rod.Distance = (parentModel == null || CurrentPoint == null) ? string.Empty :
                                CoordinateUtils.CalCoodinateDistance(parentModel.Latitude, parentModel.Longitude,
                                CurrentPoint.Latitude, CurrentPoint.Longitude).ToString();
        }

        #region PickerSource赋值和初始化
        /// <summary>
        /// Fills the picker sources from survey metadata. TypePicker leaves out Key "4". The switch
        /// model picker is filled here only when the rod already has a non-"0" Switchgear, filtered
        /// to models whose ParentValue is that switchgear. In reform mode the pole state picker
        /// leaves out "新建".
        /// </summary>
        private void InitPickerSource()
        {
            //上级电杆 只能绘制大区的线路
            pageModel.ParentPicker = _pointBll.GetParentSourceByCurrentPoint(CurrentPoint);
            //杆塔类型
            pageModel.TypePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTLX").FindAll(x => x.Key != "4");

            //杆高
            pageModel.RodHeightPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTGD");
            //梢径
            pageModel.RodTipDiameterPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GSJ");
            //分段模式
            pageModel.SortModeDataSource = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "PLFS");
            // The sort-mode choices are filtered by the stored SortMode, falling back to parent
            // value "1" when none is stored; see InitSelectedPickerDataSource.
            pageModel.SortModePicker = InitSelectedPickerDataSource(pageModel.SortModeDataSource, pageModel.Rod.SortMode, "1");
            //分段方式
            pageModel.SegmentModePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "FDFS");
            //开关类型
            pageModel.SwitchgearPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "ZSKGSBLX");
            //开关型号
            pageModel.SwitchModelDataSource = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "ZSKGSBXH");
            //根据带出的开关类型带出开关型号
            if (!string.IsNullOrEmpty(pageModel.Rod.Switchgear) && pageModel.Rod.Switchgear != "0")
            {
                pageModel.SwitchModelPicker = pageModel.SwitchModelDataSource.FindAll(x => x.ParentValue == pageModel.Rod.Switchgear);
            }
            //开关状态
            pageModel.SwitchStatePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "ZSKGSBZT");
            //是否单连
            pageModel.BrokenFlagPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "SFDL");
            //杆塔状态
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTZT").
                    FindAll(x => x.Value != "新建");
            }
            else
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTZT");
            }
        }

        /// <summary>
        /// 上级线路调整了之后，需要带出下级的dataSource,分段模式带出按经验计算
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="key"></param>
        /// <param name="defaultParent"></param>
        /// <returns></returns>
        private List<PullDownListEntity> InitSelectedPickerDataSource(List<PullDownListEntity> dataSource, string key, string defaultParent)
        {
            // With no key, returns every entry whose ParentValue equals defaultParent. With a key,
            // finds that key's entry and returns the V3 entries sharing its ParentValue plus the
            // V2 entry with that exact key. ApiVersion is compared after ToUpper, and null
            // versions match neither.
            string parentView;
            if (string.IsNullOrEmpty(key))
                return DynamicModelUtils.GetDynamicModelListByProperty(dataSource, defaultParent, "ParentValue");
            else
            {
                var cd = DynamicModelUtils.GetDynamicModelByProperty(dataSource, key, "Key");
                // defaultParent is used only when the found entry's ParentValue is null. If no
                // entry has the key, parentView is "", so only a V2 entry with that key can match.
                // Example: key "5" with ParentValue "2" gives all V3 entries under "2" plus the V2
                // entry "5".
                parentView = (cd == null ? "" : cd.ParentValue) ?? defaultParent;
                List<PullDownListEntity> convertResult = dataSource.FindAll(x => (x.ParentValue == parentView && x.ApiVersion?.ToUpper() == "V3") || (x.Key == key && x.ApiVersion?.ToUpper() == "V2"));
                return convertResult;
            }
        }

        /// <summary>
        /// 初始化默认要显示的值
        /// </summary>
        private void InitPickerDefineValue()
        {
            //查看单条线路情况下，显示为存储的值
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode)
            {
                // In view mode only the parent's display name is resolved; no stored values are
                // defaulted.
                pageModel.ParentValue = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.Rod.Parent)?.Value;
            }
            else
            {
                //上级电杆
                pageModel.ParentValue = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.Rod.Parent)?.Value;
                //杆高
                pageModel.Rod.RodHeight = !string.IsNullOrEmpty(pageModel.Rod.RodHeight) ?
                    pageModel.Rod.RodHeight : pageModel.RodHeightPicker?.FirstOrDefault(x => x.Value == "10")?.Key;
                _rodBll.InitSelectValue(pageModel.Rod, true);
                //开关类型
                pageModel.Rod.Switchgear = !string.IsNullOrEmpty(pageModel.Rod.Switchgear) ? pageModel.Rod.Switchgear : pageModel.SwitchgearPicker?.FirstOrDefault()?.Key;
                //是否单连
                pageModel.Rod.BrokenFlag = !string.IsNullOrEmpty(pageModel.Rod.BrokenFlag) ? pageModel.Rod.BrokenFlag : pageModel.BrokenFlagPicker?.FirstOrDefault()?.Key;
                //杆塔状态
                //重测状态且不是新建页面
                if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
                {
                    // In reform mode an empty RodState or RodState "1" becomes "2"; any other
                    // stored value is kept. Outside reform mode an empty state takes the picker's
                    // first key.
                    pageModel.Rod.RodState = (!string.IsNullOrEmpty(pageModel.Rod.RodState) && pageModel.Rod.RodState != "1") ? pageModel.Rod.RodState : "2";
                }
                else
                {
                    pageModel.Rod.RodState = !string.IsNullOrEmpty(pageModel.Rod.RodState) ? pageModel.Rod.RodState : pageModel.PointStatePicker?.FirstOrDefault()?.Key;
                }
            }
        }

        /// <summary>
        /// Recomputes the sort-mode choices from the count of voltage-"1" rows; view mode is left
        /// untouched. With no such rows or no parent, the field is hidden and cleared. Example: two
        /// rows with voltage "1" give count 2, so the V3 entries whose ParentValue is "2" are
        /// offered and the first one is selected.
        /// </summary>
        public void UpateSortModePickSource()
        {
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode)
                return;

            int count = GetNumOf10kv();
            if (count == 0 || pageModel.Rod.Parent == "0")
            {
                pageModel.SortModeBool = false;
                pageModel.Rod.SortMode = null;
            }
            else
            {
                pageModel.SortModeBool = true;
                List<PullDownListEntity> newSource = pageModel.SortModeDataSource.FindAll(x => x.ParentValue == count.ToString() && x.ApiVersion.ToUpper() == "V3");
                pageModel.SortModePicker = newSource;
                pageModel.Rod.SortMode = newSource.FirstOrDefault()?.Key;
            }
        }
        #endregion

        private int GetNumOf10kv()
        {
            // Counts rows whose LINE_VOLTAGE value is "1". It returns 0 when the parent is "0" or
            // LinkageItemsList is null, because the null-conditional Count yields null and the ??
            // turns it into 0.
            var num = pageModel.Rod.Parent == "0" ? 0 :
                pageModel.LinkageItemsList?.Count(item => item.LinkDictionary["LINE_VOLTAGE"] == "1");
            return num ?? 0;
        }

        /// <summary>
        /// Checks the rod fields in a fixed order and stops at the first failure: it shows one
        /// toast and returns false. Reordering the checks changes which message the user sees
        /// first. It returns true only when the segment rows also pass _loopBll.ValidationSegment.
        /// </summary>
        private bool ValidationDatas(RodDetail entity)
        {
            #region 非空校验
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }

            if (string.IsNullOrWhiteSpace(entity.RodCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "不能为空", false));
                return false;
            }

            if (UtilsForViewModels.ContainsEmoji(entity.RodCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "不能包含表情符号", false));
                return false;
            }

            // The limit comes from VerificationConstant.STRING_MAXIMUM_LENGTH; the message text
            // does not read that constant.
            if (entity.RodCode.Length > VerificationConstant.STRING_MAXIMUM_LENGTH)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "最多15个字符", false));
                return false;
            }

            // The rod's own MainId is passed so that the lookup can leave the rod's own code out
            // when it checks for duplicates in the same survey and reform flag.
            if (_rodBll.IsExsitForPointCode(entity.SureyInfoId, entity.RodCode, entity.MainId, CurrentPoint.ReformFlag))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodCodeLabel + "重复，请修改后再确定", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.RodMaterial))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodMaterialLabel + "不能为空", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.RodType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodTypeLabel + "不能为空", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.RodTipDiameter))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodTipDiameterLabel + "不能为空", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.RodHeight))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodHeightLabel + "不能为空", false));
                return false;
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
            #endregion

            #region 只能输入数字且转换为double
            // The coordinate text must parse as double, and the parsed pair must then pass
            // IsOutOfChina before the later checks run.
            bool result = double.TryParse(entity.Longitude, out double longitude);
            if (!result)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LongitudeLabel + "请不要输入非数字", false));
                return false;
            }

            result = double.TryParse(entity.Latitude, out double latitude);
            if (!result)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LatitudeLabel + "请不要输入非数字", false));
                return false;
            }
            #endregion

            //经纬度范围超出
            if (CoordinateUtils.IsOutOfChina(longitude, latitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请不要超出范围", false));
                return false;
            }

            if (string.IsNullOrEmpty(entity.RodState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodStateLabel + "不能为空", false));
                return false;
            }


            //字符长度和格式
            if (!string.IsNullOrEmpty((entity.RodHeight)))
            {
                // Rod height must be at least 0 and below 1000.
                if (Convert.ToDouble(entity.RodHeight) < 0 || Convert.ToDouble(entity.RodHeight) >= 1000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodHeightLabel + "范围控制在0-1000m之间", false));
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(entity.RodHeight))
            {
                // The first pattern accepts an optional sign, digits and an optional decimal part.
                // The second limits it to one or two decimals, so "12.345" and "12." pass the
                // first check but fail the second with the two-decimal message.
                if (!Regex.IsMatch(entity.RodHeight, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodHeightLabel + "请不要输入非数字", false));
                    return false;
                }
                if (!Regex.IsMatch(entity.RodHeight, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RodHeightLabel + "最多两位小数", false));
                    return false;
                }
            }

            // Altitude is optional; when given it must contain no emoji, pass the same two numeric
            // patterns and stay below 100000.
            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                if (UtilsForViewModels.ContainsEmoji(entity.Altitude))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "不能包含表情符号", false));
                    return false;
                }

                if (!Regex.IsMatch(entity.Altitude, @"^[+-]?\d+\.?\d*$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "请不要输入非数字", false));
                    return false;
                }

                if (!Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数", false));
                    return false;
                }
                if (Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内", false));
                    return false;
                }
            }

            if (string.IsNullOrEmpty(entity.Switchgear))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SwitchgearLabel + "不能为空", false));
                return false;
            }

            // Switch model and state are required only while the switch fields are shown.
            if (pageModel.SwitchModelBool)
            {
                if (string.IsNullOrEmpty(entity.SwitchModel))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SwitchModelLabel + "不能为空", false));
                    return false;
                }

                if (string.IsNullOrEmpty(entity.SwitchState))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SwitchStateLabel + "不能为空", false));
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                if (UtilsForViewModels.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号", false));
                    return false;
                }
                // Length is counted in UTF-16 code units, so more than 60 units is refused and the
                // message reports the count.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length, false));
                    return false;
                }
            }
            if (pageModel.SortModeBool)
            {
                if (string.IsNullOrEmpty(entity.SortMode))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.SortModeLabel + "不能为空", false));
                    return false;
                }
            }

            // An empty message from ValidationSegment means the rows are valid; any other message
            // is shown with "不能为空" appended.
            string segmentErrorMsg = _loopBll.ValidationSegment(pageModel.LinkageItemsList, pageModel.LinkageModels);
            if (string.IsNullOrEmpty(segmentErrorMsg))
                return true;

            AlertUtils.DisplayAlert(new DisplayToastOptionModel(segmentErrorMsg + "不能为空", false));
            return false;
        }
        
        /// <summary>
        /// 分档、射线的打点方式
        /// </summary>
        /// <param name="param"></param>
        private async void FDAndSXSubmitHandle(object param)
        {
            try
            {
                if (!ValidationDatas(pageModel.Rod))
                    return;

                //判断杆塔号是否开始递减
                string numberDecrement = SharedPreferencesProxy.GetInstance().GetFunc("Number_Decrement");
                // The decrement check runs only when the "Number_Decrement" preference is exactly
                // "true" and there is more than one destination; a true result stops the batch
                // before anything is saved.
                if (!string.IsNullOrEmpty(numberDecrement) && "true".Equals(numberDecrement) && pageModel.destCoorList.Count > 1)
                {
                    bool result = _pointBll.FDAndSXPointCodeIsRepeat(pageModel.Rod, CurrentPoint, pageModel.destCoorList.Count);
                    if (result)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(pageModel.Rod.RodCodeLabel + "为1，编号无法继续递减", false));
                        return;
                    }
                }

                //存储杆塔信息线路信息
                var loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                foreach (var item in loopDetailList)
                {
                    // Every row gets a new 32-hex-digit id ("N" format) before saving, so no
                    // segment id from the form is reused.
                    item.SegmentId = System.Guid.NewGuid().ToString("N");
                }

                // The page is popped before the batch runs, so later failures happen with the page
                // already closed and are seen only through the modal, toasts and the log.
                bMapPage.Pop(true);
                Logger.Logger_Debug($"分档/射线 打点，开始时间：{DateTime.Now.ToString()}");
                CrossModalViewFactory.Current.PushCustomModal("正在绘制...", 160, 100);

                // startCode is the display value of the parent picker entry for the current
                // parent, or null if none matches; it is logged and handed to the loop batch save.
                string startCode = pageModel.ParentPicker.FirstOrDefault(x => x.Key == CurrentPoint.Parent)?.Value;
                Logger.Logger_Debug($"Details:\tSurveyId:{pageModel.Rod.SureyInfoId}\tPointType:Rod\tStartCode{startCode}");
                // Filled inside the task only in segment-positioning mode, and read on the main
                // thread only in that same mode.
                PointInfo lastInfo = new PointInfo();

                await System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    // Builds the new points from CurrentPoint and the destination coordinates.
                    // Their order gives pointInfoList.Last(), which becomes the new parent and the
                    // new LastPoint.
                    List<PointInfo> pointInfoList = _pointBll.BatchInitPointInfo(CurrentPoint,
                        pageModel.destCoorList);
                    //存在或修改则存储
                    //杆塔绘制
                    if (!pageModel.Rod.isExistence)
                    {
                        // The mode word only chooses the wording of the duplicate alert:
                        // "fdLocation" gives "分档", anything else "射线".
                        string mode = bMapPage.baiduMapViewModel.mapPageModel.Locationstyle == "fdLocation" ? "分档" : "射线";
                        List<PointInfo> infos = _pointBll.GetPointInfoByLatLngs(CurrentPoint.SurveyId, pointInfoList, CurrentPoint.ReformFlag);
                        if (infos != null && infos.Count > 0)
                        {
                            // The progress modal must be closed on the main thread; the second
                            // duplicate check below closes it as well.
                            Device.BeginInvokeOnMainThread(() => {
                                CrossModalViewFactory.Current.PopCustomModal();
                                AlertUtils.DisplayAlert(new DisplayToastOptionModel(mode + "线路中，点位与已存在点位重复，请勿重复打点", false));
                            });
                            (param as Next)?.Invoke(false);
                            return;
                        }
                        //同步测量逻辑：当定新建界面位的电杆，校验是否存在现状线路和存在点位
                        if (IsSyncSurvey && !pageModel.Rod.isExistence && (pageModel.Rod.RodState == "2" || pageModel.Rod.RodState == "3"))
                        {
                            // The sync-survey variant repeats the check against reform flag 0, in
                            // the same way as the single save.
                            infos = _pointBll.GetPointInfoByLatLngs(CurrentPoint.SurveyId, pointInfoList, 0);
                            if (infos != null && infos.Count > 0)
                            {
                                Device.BeginInvokeOnMainThread(() => {
                                    CrossModalViewFactory.Current.PopCustomModal();
                                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点", false));
                                });
                                (param as Next)?.Invoke(false);
                                return;
                            }
                        }
                    }

                    //只存储节点的信息
                    List<CellModelInfoForPoint> cellModelForPointList = _pointBll.BatchInitAndSaveCellModelForPoint(CurrentPoint, pointInfoList, pageModel.Rod, bMapPage.ZoneInfoParamIn.SurveyCoordType);


                    //生成地图所需要的Pin和文本、Polyline数据
                    Dictionary<string, List<string>> batchReversionCommandInfoDictionary = _loopBll.BatchInitAndSaveCellModelForLoop(CurrentPoint, startCode, pointInfoList, cellModelForPointList, loopDetailList);


                    //同步测量逻辑：当定新建界面位的电杆，校验是否存在现状线路和存在点位
                    if (IsSyncSurvey && !pageModel.Rod.isExistence && (pageModel.Rod.RodState == "2" || pageModel.Rod.RodState == "3"))
                    {
                        _pointBll.BatchSavePointInfos(CurrentPoint, pointInfoList, pageModel.Rod, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                    }

                    //只有分档/射线首尾相连情况
                    if (bMapPage.baiduMapViewModel.isSegmentPositioningModel)
                    {
                        // The end point of the polyline selected on the map is re-parented onto
                        // the last new point, so the batch is spliced into the existing line.
                        Polyline polyline = bMapPage.baiduMapViewModel.mapPageModel.Polyline;

                        lastInfo = _pointBll.FindPointInfo(polyline.Info.EndId);

                        lastInfo.Parent = pointInfoList.Last().Id;
                        List<CellModelInfoForPoint> cellModelInfos = _pointBll.GetCellModelByMainId(polyline.Info.EndId);

                        // The stored PARENT field is updated to match. If the point has loops, the
                        // first loop's length is recomputed as the distance to the new parent and
                        // copied into the DISTANCE field before everything is saved again.
                        cellModelInfos.Find(x => x.Key == "PARENT").FormValue = pointInfoList.Last().Id;

                        List<LoopDetail> loops = _loopBll.GetLoopListInfoByPoint(polyline.Info.EndId);

                        if(loops.Count > 0)
                        {
                            PointInfo parntPoint = _pointBll.FindPointInfo(lastInfo.Parent);
                            loops[0].LineLength= CoordinateUtils.CalCoodinateDistance(lastInfo.Latitude, lastInfo.Longitude, parntPoint.Latitude, parntPoint.Longitude).ToString();
                            cellModelInfos.Find(x => x.Key == "DISTANCE").FormValue= loops[0].LineLength;
                        }
                        _rodBll.SavePointAndSegment(cellModelInfos, lastInfo, loops);
                    }


                    //数据绘制
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // IsFinishedLoadData is false while overlays are added and set back to
                        // true once drawing is done.
                        bMapPage.IsFinishedLoadData = false;

                        //绘制线路
                        var newplanStartCoordinate = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);

                        //判断是否为挂杆
                        if (bMapPage.baiduMapViewModel.isSegmentPositioningModel)
                        {
                            //线段会进行修改，先干掉添加的线段，以便处理后面的逻辑
                            string segmentId = bMapPage.baiduMapViewModel.mapPageModel.Polyline.Info.EndId;
                            // The selected polyline is removed, and a new one is drawn from the
                            // last new point (the new parent) to the re-parented end point. It
                            // keeps the old line's voltage.
                            MapEvents.RaiseRemovePolylineEventHandler(segmentId);

                            Coordinate startCoordinate = new Coordinate(lastInfo.Latitude, lastInfo.Longitude);
                            Coordinate endCoordinate = new Coordinate(pointInfoList.Last().Latitude, pointInfoList.Last().Longitude);

                            //这里面用的更新Coordinate一定要new新的，因为之前的图标上的点位会根据pin的Coordinate中的位置修改
                            var plInfo = new PolylineInfo
                            {
                                StartId = lastInfo.Parent,
                                EndId = lastInfo.Id,
                                EndType = lastInfo.Type,
                                LineVoltage = bMapPage.baiduMapViewModel.mapPageModel.Polyline.Info.LineVoltage,
                            };

                            Polyline planPolyline = InitPolyline(plInfo, endCoordinate, startCoordinate);
                            // The end point's pin, if present, gets its new parent in memory so
                            // later map logic sees the new link.
                            var pin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info?.Id == lastInfo.Id);

                            if (pin != null)
                            {
                                pin.Info.Parent = lastInfo.Parent;
                            }

                            MapEvents.RaiseAddPolylineEventHandler(planPolyline);
                        }

                        //更新地图上的杆塔信息
                        {
                            bool isShowSwitchIcon = isOpenSwitchEquip && pageModel.Rod.Switchgear != "0";
                            string iconType = isShowSwitchIcon ? pageModel.Rod.Switchgear : pageModel.Rod.RodType;
                            // Only the first segment's voltage, when present, is used for drawing.
                            BatchDrawMapOverlays(pointInfoList, cellModelForPointList, newplanStartCoordinate, loopDetailList.FirstOrDefault()?.LineVoltage, iconType, isShowSwitchIcon);
                        }


                        // The last batch point becomes LastPoint and the map is centred on it.
                        LastPoint = pointInfoList.Last();

                        bMapPage.IsFinishedLoadData = true;
                        bMapPage.MapView.Center = new Coordinate(LastPoint.Latitude, LastPoint.Longitude);

                        bMapPage.CanNotUpdatePinAndCircleLocation = true;

                        //回退这块放到最后进行
                        //撤销重做的加法
                        if (bMapPage.baiduMapViewModel.isSegmentPositioningModel)
                        {
                            // In segment-positioning mode the batch is not registered for undo.
                            // The revoke service for the current mode (reform or normal) is reset
                            // and the undo/redo mode refreshed. Otherwise the batch's
                            // point-to-segment map is registered as a new point entry.
                            var bnsCommandUsed = bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode ? reformRevokeService : normalRevokeService;
                            bnsCommandUsed.Reset();
                           
                            bMapPage.baiduMapViewModel.UpRedoAndUnRedoMode(bnsCommandUsed);
                        }
                        else
                        {
                            MapEvents.RaiseSetRevokeCommandEventHandler(batchReversionCommandInfoDictionary, RecordStateEnum.Normal, false,
                                (ReformFlagEnum)CurrentPoint.ReformFlag, false);
                        }

                        //分段文本
                        //只有分档/射线首尾相连情况
                        if (bMapPage.baiduMapViewModel.isSegmentPositioningModel)
                        {
                            // Span labels are rebuilt only at zoom 19 or more: the first label
                            // whose tag contains the end point's Id is removed, and labels are
                            // added for the new points plus the end point.
                            if (bMapPage.MapView.ZoomLevel - 19 >= 0)
                            {
                                var textImageList1 = bMapPage.MapView.TextImages?.FirstOrDefault(p => ((string)p.Tag).Contains(lastInfo.Id));
                                MapEvents.RaiseRemoveTextImageEventHandler(textImageList1);

                                List<PointInfo> pointinfos = new List<PointInfo>();
                                pointinfos.AddRange(pointInfoList);
                                pointinfos.Add(lastInfo);

                                bMapPage.baiduMapViewModel.AddLinesText(pointinfos);
                            }
                        }
                        // The progress modal is closed on the main thread once drawing ends; the
                        // log records the first and last point of the batch.
                        CrossModalViewFactory.Current.PopCustomModal();
                        Logger.Logger_Debug($"分档/射线 打点，结束时间：{DateTime.Now.ToString()}");
                        //打点结束后进行日志打印
                        var infoStr = $"BatchPointInfos:StartCode:{pointInfoList[0].Code}," +
                                                   $"StartLatitude:{pointInfoList[0].Latitude}," +
                                                   $"StartLongitude:{pointInfoList[0].Longitude}" +
                                                   $"EndCode:{pointInfoList.Last().Code}," +
                                                   $"EndLatitude:{pointInfoList.Last().Latitude}," +
                                                   $"EndLongitude:{pointInfoList.Last().Longitude}" +
                                                   $"PointCount:{pointInfoList.Count}," +
                                                   $"SurveyId:{pointInfoList[0].SurveyId}," +
                                                   $"ReformFlag:{pointInfoList[0].ReformFlag}";
                        Logger.Logger_Info(infoStr);

                        (param as Next)?.Invoke(true);
                    });
                });

            }
            catch (Exception ex)
            {
                // An exception thrown on the background task is rethrown by the await and lands
                // here, which closes the progress modal; no alert is shown and Next is not called.
                CrossModalViewFactory.Current.PopCustomModal();
                var msg = $"method: {nameof(FDAndSXSubmitHandle)}ForRodDetailVlewModel, details:currentPoint:" + pageModel.Rod.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Replaces the segment rows with fresh "rod" rows; used when a rod with a parent has no
        /// rows left.
        /// </summary>
        private void GetNewLoopDetailList()
        {
            List<LoopDetail> loopList = _loopBll.GetNewLoopDetailList("rod");
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopList, pageModel.LinkageModels);
        }

        private void GetPicFromNetworkCommandHandler(object para)
        {
            // para must be a GetPicFromNetworkPara; the attachment id is the photo file name
            // without extension, and the callback gets the same path plus true when the download
            // raised no exception.
            GetPicFromNetworkPara getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            string imagefilePath = getPicFromNewworkPara.FilePath;

            //获取从网络中的图片
            AttachRequstModel requestModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = System.IO.Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0"
            };

            // The callback runs whenever the download completes; success is simply the absence of
            // an exception.
            AttachmentHttp.GetInStance().DownloadAttachment(requestModel, (Exception ex) =>
            {
                getPicFromNewworkPara.
                DelegateCallBackFromNetwork.
                Invoke(imagefilePath, ex == null);
            });
        }

        private void AddPicFromNetworkCommandHandler(object para)
        {
            try
            {
                // With no stored setting all four parts are shown. The lines are added in a fixed
                // order: account name, local time as "yyyy-MM-dd HH:mm:ss", the rod's LatLng text,
                // then its remarks.
                WaterMarkSetting waterMarkSetting;
                string waterMarkModel = SharedPreferencesProxy.GetInstance().GetFunc("WaterMarkSetting");
                if (string.IsNullOrEmpty(waterMarkModel))
                {
                    waterMarkSetting = new WaterMarkSetting() { ShowAccountName = true, ShowTimeStamp = true, ShowCoordinate = true, ShowRemark = true };
                }
                else
                {
                    waterMarkSetting = Newtonsoft.Json.JsonConvert.DeserializeObject<WaterMarkSetting>(waterMarkModel);
                }
                pageModel.WaterMarkSource = new List<string>();
                if (waterMarkSetting.ShowAccountName)
                {
                    pageModel.WaterMarkSource.Add(_userDataBll.RestorEntity().RealName);
                }
                if (waterMarkSetting.ShowTimeStamp)
                {
                    pageModel.WaterMarkSource.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                if (waterMarkSetting.ShowCoordinate)
                {
                    pageModel.WaterMarkSource.Add(pageModel.Rod.LatLng);
                }
                if (waterMarkSetting.ShowRemark)
                {
                    pageModel.WaterMarkSource.Add(pageModel.Rod.Remarks);
                }
            }
            catch (Exception ex)
            {
                var msg = "method:" + "GetWeatherCallBack, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
                // Logged and then rethrown to the command caller.
                throw ex;
            }
        }

        //用户选择新的杆塔的上级数据
        public void ParentIdChanged()
        {
            // The first change after returning from the detail page is skipped; the flag is then
            // cleared.
            if (isToDetailPage)
            {
                isToDetailPage = false;
            }
            else
            {
                CurrentPoint.Parent = pageModel.Rod.Parent;
                ChangeDistance();
                InitLinkLayout();
                InitLinkageLayoutData();
                UpdateRodInfoByParent();
            }
        }

        //工具方法，根据上级数据修改绘制线路按钮，以及线路数量

        private void UpdateRodInfoByParent()
        {
            // With no parent the segment section and sort mode are hidden, and LoopNumber is
            // forced to "0"; InitLinkageLayoutData returned early, so old rows may still be in the
            // list.
            if (pageModel.Rod.Parent == "0")
            {
                pageModel.Rod.LoopNumber = "0";
                pageModel.IsSegmentVisble = false;
                pageModel.SortModeBool = false;
                pageModel.Rod.SortMode = null;
            }
            else
            {
                pageModel.IsSegmentVisble = true;
                // A parent with no rows gets fresh rows, with sort mode "1" shown.
                if (pageModel.LinkageItemsList.Count < 1)
                {
                    GetNewLoopDetailList();
                    pageModel.Rod.SortMode = "1";
                    pageModel.SortModeBool = true;
                }
                pageModel.Rod.LoopNumber = pageModel.LinkageItemsList != null ? pageModel.LinkageItemsList.Count.ToString() : "0";
            }
        }

        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            // para must be a RecorderNetworkCallBack; AttachType "1" is the same key under which
            // the recording is saved.
            RecorderNetworkCallBack callBack = (RecorderNetworkCallBack)para;
            //获取从网络中的录音
            AttachRequstModel requestModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = System.IO.Path.GetFileNameWithoutExtension(pageModel.Rod.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(requestModel, (Exception ex) =>
            {
                callBack(ex == null);
            });
        }

        /// <summary>
        /// Narrows the rod height choices with linking rules keyed by material, loop-number rule,
        /// rod type and voltage (see GetRuleDicKey). With no parent the full height list is
        /// restored, and view mode is left untouched. Errors are only logged.
        /// </summary>
        public void InitRuleSource()
        {
            try
            {
                //查看单条线路情况下，不进行源数据改动
                if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode)
                {
                    return;
                }

                //初始化杆高规则
                if (pageModel.Rod.Parent == "0")
                {
                    pageModel.RodHeightPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTGD");
                    return;
                }
                Dictionary<string, string> ruleDicKey = GetRuleDicKey();

                List<PullDownListEntity> newSources = LinkingRuleDataUtils.GetSurveyRuleDataByKey("rod", ruleDicKey, "ROD_HEIGHT", "rodMeta", "GTGD");

                // After the view has loaded, a height missing from the new list is replaced by the
                // list's first key, or by null if the list is empty.
                if (isLoadedView && RuleSourceIsContainSelectKey(newSources, pageModel.Rod.RodHeight))
                {
                    pageModel.Rod.RodHeight = newSources.FirstOrDefault()?.Key;
                }

                pageModel.RodHeightPicker = newSources;
            }
            catch (Exception ex)
            {
                var msg = $"method: {nameof(InitRuleSource)}, details:currentPoint:" + pageModel.Rod.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg));
            }
        }

        /// <summary>
        /// Uses the chosen rod height in the rule keys to narrow the tip diameter choices and to
        /// look up a default segment mode. It reads RodHeight, which InitRuleSource may just have
        /// replaced.
        /// </summary>
        public void InitRodTipDiameterAndSegmentMode()
        {
            try
            {
                if (string.IsNullOrEmpty(pageModel.Rod.RodHeight) || pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode)
                {
                    return;
                }
                if (pageModel.Rod.Parent == "0")
                {
                    pageModel.RodTipDiameterPicker = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GSJ");
                    return;
                }

                //初始化规则梢径与分段模式
                Dictionary<string, string> ruleDicKey = GetRuleDicKey();
                ruleDicKey.Add("ROD_HEIGHT", pageModel.Rod.RodHeight);

                List<PullDownListEntity> newSources = LinkingRuleDataUtils.GetSurveyRuleDataByKey("rod", ruleDicKey, "ROD_TIP_DIAMETER", "rodMeta", "GSJ");
                if (isLoadedView && RuleSourceIsContainSelectKey(newSources, pageModel.Rod.RodTipDiameter))
                {
                    pageModel.Rod.RodTipDiameter = newSources.FirstOrDefault()?.Key;
                }
                pageModel.RodTipDiameterPicker = newSources;

                string defaultSegmentMode = LinkingRuleDataUtils.GetSurveyRuleDefaultValueByKey("rod", ruleDicKey, "SEGMENT_MODE");
                // The rule's default segment mode is applied only after the view has loaded and
                // only when the rule gives one.
                if (!string.IsNullOrEmpty(defaultSegmentMode) && isLoadedView)
                {
                    pageModel.Rod.SegmentMode = defaultSegmentMode;
                }
            }
            catch (Exception ex)
            {
                var msg = $"method: {nameof(InitRodTipDiameterAndSegmentMode)}, details:currentPoint:" + pageModel.Rod.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg));
            }
        }

        //获取相关key
        private Dictionary<string, string> GetRuleDicKey()
        {
            // RULE_LOOP_NUMBER is worked out from LoopNumber and the voltage-"1" count.
            // LINE_VOLTAGE is "1" when any row has voltage "1" or there are no rows, and otherwise
            // the first row's voltage. Example: row voltages "2","3" give "2"; "2","1" give "1".
            Dictionary<string, string> ruleDicKey = new Dictionary<string, string>() {
                { "ROD_MATERIAL" , pageModel.Rod.RodMaterial},
                { "RULE_LOOP_NUMBER", LinkingRuleDataUtils.GetRuleloopNumber(pageModel.Rod.LoopNumber,GetNumOf10kv())
                    },
                { "ROD_TYPE",pageModel.Rod.RodType},
                { "LINE_VOLTAGE" ,GetNumOf10kv() > 0 ? "1" :(pageModel.LinkageItemsList == null || pageModel.LinkageItemsList.Count <= 0)?
                      "1":
                      pageModel.LinkageItemsList[0].LinkDictionary["LINE_VOLTAGE"]
                  }
                };
            return ruleDicKey;
        }

        private bool RuleSourceIsContainSelectKey(List<PullDownListEntity> ruleSources, string key)
        {
            // Returns true when no entry has the key; callers use true to replace the current
            // selection.
            return ruleSources.FirstOrDefault(x => x.Key == key) != null ? false : true;
        }

        public void InitSwitchgearInfo()
        {
            // Nothing happens for an empty Switchgear or in view mode, so only "0" reaches the
            // clearing branch below.
            if (string.IsNullOrEmpty(pageModel.Rod.Switchgear)
                || pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode)
            {
                return;
            }

            if (string.IsNullOrEmpty(pageModel.Rod.Switchgear) || pageModel.Rod.Switchgear == "0")//空或否
            {
                // Turning the switch off clears model, state and the shown model name, so nothing
                // stale is saved.
                pageModel.SwitchModelBool = false;
                pageModel.Rod.SwitchModel = null;
                pageModel.Rod.SwitchState = null;
                pageModel.SwitchModelValue = null;
            }
            else//是
            {
                pageModel.SwitchModelBool = true;
                List<PullDownListEntity> newSource = pageModel.SwitchModelDataSource.FindAll(x => x.ParentValue == pageModel.Rod.Switchgear);
                // After load, a model that does not belong to the new switch type is replaced by
                // the first matching one, and the picker is narrowed; a model that still fits
                // keeps the old picker list.
                if (isLoadedView && !newSource.Exists(x => x.Key == pageModel.Rod.SwitchModel))
                {
                    pageModel.Rod.SwitchModel = newSource.FirstOrDefault()?.Key;
                    pageModel.SwitchModelPicker = newSource;
                }
                // An empty switch state takes the state picker's first key, but only after load.
                if (isLoadedView && string.IsNullOrEmpty(pageModel.Rod.SwitchState))
                    pageModel.Rod.SwitchState = pageModel.SwitchStatePicker.FirstOrDefault()?.Key;
                if (pageModel.Rod.Switchgear != "0")
                {
                    pageModel.SwitchModelValue = newSource.FirstOrDefault(x => x.Key == pageModel.Rod.SwitchModel)?.Value;
                }
                // The model is shown as text from the list filtered to the current switch type,
                // and the picker stays hidden.
                pageModel.IsShowPicker = false; //不需要picker选择，显示从下个菜单返回的结果
            }
        }

        public void UpdateDestCoorList(List<Coordinate> destCoorList)
        {
            // Replaces the destination coordinates that the batch save will use.
            pageModel.destCoorList = destCoorList;
        }

        public void UpdateCoordinateForFDSX(Coordinate coordinate)
        {
            // Only the point moves; the form's coordinate text is left as it was, and the batch
            // builds its points from CurrentPoint.
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;
        }

        public void UpdateCoordinateForLPLocation(Coordinate coordinate)
        {
            // Moves the point and rewrites the form's coordinate text, which SubmitHandle parses
            // back before saving.
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;

            pageModel.Rod.Latitude = string.Format("{0}", coordinate.Latitude);
            pageModel.Rod.Longitude = string.Format("{0}", coordinate.Longitude);
        }
    }
}
