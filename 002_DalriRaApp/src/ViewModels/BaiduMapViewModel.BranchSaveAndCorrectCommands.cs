/*
 * Re-parents a chain of selected map pins and runs the correction and stretch commands.
 * IsExchangeStartId walks parent links from the second selected pin and appends ancestors to
 * selectedPinList. ChangePointRelationSegmentDirection then re-links each consecutive pair,
 * redrawing lines and batch-saving points. UpdateLastPointAndSegmentInfo finishes the final pair
 * by saving its point, loop and passage data. All of these share selectedPinList, whose order
 * (start first, last pin last) drives every index used. The command handlers build an ApplyCommand
 * from a copy of that list, record it with correctService and execute it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.CaltadexMap;
using Plugin.Connectivity;
using DalriRa.App.BnsCommand;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.CrossModal;

namespace DalriRa.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        #region 引导线方向修改、点处关系修改

        /// <summary>
        /// 是否存在点处关系存在箱式变电站，如果存在的话变更起点的ID信息
        /// </summary>
        /// <returns></returns>
        private bool IsExchangeStartId()
        {
            try
            {
                // Begins at index 1, so fewer than two selected pins throws and ends up in the
                // catch, returning false.
                var endPin = selectedPinList[1];

                // Each pass moves one step up the Parent chain. The loop ends with false when no
                // map pin has the current pin's Parent as its Id.
                while (endPin != null)
                {

                    if (endPin.Info.Type == PointTypeConsts.Substation)
                    {
                        return true;
                    }
                    // Ancestors are appended in order from nearest parent outward, so the list
                    // grows even when the method finally returns false. The pin at index 1 is
                    // already present and is never duplicated.
                    if (!selectedPinList.Exists(x => x == endPin))
                    {
                        selectedPinList.Add(endPin);
                    }
                    endPin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Id == endPin.Info?.Parent);
                };
            }
            catch (Exception ex)
            {
                var msg = $"method:ChangeSegmentDirection, details:ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
                return false;
            }
            return false;
        }

        private void ChangePointRelationSegmentDirection()
        {
            // Only pairs up to the second-to-last pin are handled here; the final pair is done by
            // UpdateLastPointAndSegmentInfo. Example: 4 pins gives length 2, pairs (0,1) and
            // (1,2), leaving (2,3).
            var length = selectedPinList.Count - 2;

            List<PointInfo> pointList = new List<PointInfo>();
            List<CellModelInfoForPoint> cellModelInfoForPoint = new List<CellModelInfoForPoint>();
            for (int i = 0; i < length; i++)
            {
                var start = selectedPinList[i].Info;
                var end = (PointInfo)selectedPinList[i + 1].Info;
                // Runs before end.Parent is reassigned, so lines and labels are redrawn from the
                // new start while the end pin's stored data is still unchanged.
                UpdateMapLineAndSaveSegemnt(start, end);

                end.Parent = start.Id;
                selectedPinList[i + 1].Info.Parent = start.Id;
                // Points saved while reform survey mode is on are flagged 1, otherwise 0.
                end.ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
                pointList.Add(end);

                var pointCell = _pointBll.GetCellModelByMainId(end.Id);
                pointCell.Find(x => x.Key == SurveyCellConsts.PARENT).FormValue = start.Id;
                // House and cross-arm points keep their stored distance; every other type gets the
                // straight-line distance between the two pin coordinates.
                if (end.Type != PointTypeConsts.House
                    && end.Type != PointTypeConsts.CrossArm) pointCell.Find(x => x.Key == SurveyCellConsts.DISTANCE).FormValue = CommonUtils.CoordinateUtils.CalCoodinateDistance(selectedPinList[i].Coordinate, selectedPinList[i + 1].Coordinate).ToString();
                cellModelInfoForPoint.AddRange(pointCell);
            }
            // All re-linked points and their cells are written in one batch after the loop, before
            // the last pair is processed.
            _pointBll.InsertAllPointInfo(pointList, cellModelInfoForPoint);
            UpdateLastPointAndSegmentInfo();
        }

        private void UpdateLastPointAndSegmentInfo()
        {
            try
            {
                var lastPoint = selectedPinList?.Last()?.Info;
                // The second-to-last pin becomes the parent of the last pin.
                var lastParentPoint = selectedPinList[selectedPinList.Count - 2].Info;

                // The local startCellList holds the last pin's cells and is passed as the callees'
                // endCellPointList parameter. Inside InitAndSavePoint and the other helpers,
                // startCellList therefore means the parent's cells.
                var startCellList = _pointBll.GetCellModelByMainId(lastPoint?.Id);
                var endCellPointList = _pointBll.GetCellModelByMainId(lastParentPoint.Id);

                selectedPinList.Last().Info.Parent = lastParentPoint.Id;

                InitAndSavePoint((PointInfo)lastPoint, lastParentPoint, endCellPointList, startCellList);
                InitAndSaveLoopInfoToDbAndMap(lastPoint, lastParentPoint, endCellPointList, startCellList);
                InitAndSavePassageInfo(lastPoint, lastParentPoint, endCellPointList, startCellList);
            }
            catch (Exception ex)
            {
                var msg = $"method:UpdateLastPointAndSegmentInfo, details:{selectedPinList?.Last().Info.Type} details:ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
            // Cleared after the try/catch, so the flag resets even when saving fails.
            _isExchangeStartId = false;
        }

        /// <summary>
        /// 根据伸缩点的起点位置修改引导线
        /// </summary>
        private void UpdateMapLineAndSaveSegemnt(PinInfo startPoint, PinInfo endPoint)
        {
            // The start point's cells supply both its code and the first half of the line name,
            // "startCode-endCode".
            var cellModel = _pointBll.GetCellModelByMainId(startPoint.Id);
            var startCoord = new Coordinate(startPoint.Latitude, startPoint.Longitude);
            var endCoord = new Coordinate(endPoint.Latitude, endPoint.Longitude);

            LoopDetail loopDetail = new LoopDetail()
            {
                StartId = startPoint.Id,
                StartType = PointTypeConsts.PointTypes[startPoint.Type],
                StartCode = PointTypeConsts.GetPointCode(cellModel),
                LineLength = CommonUtils.CoordinateUtils.CalCoodinateDistance(startCoord, endCoord).ToString(),
                EndId = endPoint.Id,
                LineName = PointTypeConsts.GetPointCode(cellModel) + "-" + _pointBll.GetPointCodeByMainId(endPoint.Id),
            };

            // Every line ending at endPoint gets its first vertex moved to the new start
            // coordinate and its StartId rebound.
            var polyLines = bMapPage.MapView.Polylines.Where(x => x.Info?.EndId == endPoint.Id);
            foreach (var item in polyLines)
            {
                item.Points[0] = startCoord;
                item.Info.StartId = loopDetail.StartId;
            }
            // Span labels whose tag contains '_' and ends with the end point's Id are removed.
            // Labels tagged by their start point are left alone.
            var textImageObj = bMapPage.MapView.TextImages.Where(x => x.Tag.ToString().Contains('_') && x.Tag.ToString().EndsWith(endPoint.Id)).ToList();
            MapEvents.RaiseRemoveRangeTextImageEventHandler(textImageObj);

            //有关系创建交叉信息
            if (endPoint.Type == "rod"
                && (startPoint.Type == "cable" || startPoint.Type == "electric" || startPoint.Type == PointTypeConsts.Substation))
            {
                // Cells of every segment touching endPoint are grouped by segment MainId, so each
                // group is one segment's full cell set.
                var segmentList = _loopBll.GetSegmentCellByPointId(endPoint.Id).GroupBy(x => x.MainId).ToList();
                var InfoEntity = new List<CellModelInfoForSegment>();

                var XlType = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLLX");
                var XlKind = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLJH");

                foreach (var segment in segmentList)
                {
                    var segmentCellList = segment.AsEnumerable().ToList();

                    string lineVoltage = segmentCellList.Find(x => x.Key == SurveyCellConsts.LINE_VOLTAGE).FormValue;

                    CellModelInfoForSegment lineType = segmentCellList.Find(x => x.Key == SurveyCellConsts.LINE_TYPE);
                    // Picks the line-type entry under the segment's voltage whose value is "电力电缆".
                    // Only the line type and line model cells are collected for saving.
                    var val = XlType.FindAll(x => x.ParentValue == lineVoltage).Find(X => X.Value == "电力电缆").Key;
                    lineType.FormValue = val;

                    InfoEntity.Add(lineType);

                    CellModelInfoForSegment lineModel = segmentCellList.Find(x => x.Key == SurveyCellConsts.LINE_MODEL);
                    // Line model becomes the first model entry under the chosen line type, or null
                    // if there is none.
                    var modelKey = XlKind.FindAll(x => x.ParentValue == lineType.FormValue).FirstOrDefault();

                    lineModel.FormValue = modelKey?.Key;
                    InfoEntity.Add(lineModel);
                }
                _loopBll.InsertAll(InfoEntity);
            }
            // Saves the recomputed start, length and name for the segment. Labels for endPoint are
            // rebuilt only when span view is visible.
            _loopBll.UpdateStartPointInfoBySegmentDetail(loopDetail);
            if (mapPageModel.IsShowSpanView)
            {
                AddLinesText(new List<PointInfo>() { (PointInfo)endPoint });

            }
        }

        /// <summary>
        /// 创建返回点的点数据
        /// </summary>
        private void InitAndSavePoint(PointInfo lastPoint, PinInfo lastParentPoint, List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> endCellPointList)
        {
            endCellPointList.Find(x => x.Key == SurveyCellConsts.PARENT).FormValue = lastParentPoint.Id;
            // Distance is measured from the second-to-last pin to the last pin, the same pair
            // passed in as lastParentPoint and lastPoint.
            endCellPointList.Find(x => x.Key == SurveyCellConsts.DISTANCE).FormValue = CommonUtils.CoordinateUtils.CalCoodinateDistance(selectedPinList[selectedPinList.Count - 2].Coordinate, selectedPinList.Last().Coordinate).ToString();

            lastPoint.Parent = lastParentPoint.Id;
            // Overwrites the computed distance with a fixed "50" for house and cross-arm points,
            // and skips loop-number handling for them.
            if (lastPoint.Type == PointTypeConsts.House || lastPoint.Type == PointTypeConsts.CrossArm) endCellPointList.Find(x => x.Key == SurveyCellConsts.DISTANCE).FormValue = "50";
            else
            {
                // Loop number is reset to "1" when the two types differ by IsSamePointType, and
                // copied from the parent otherwise.
                if (!RodBLL.GetInstance().IsSamePointType(lastPoint.Type, lastParentPoint.Type))
                {
                    //设置回路数： 两个点类型不一致，创建新的路径，因此回路为1
                    endCellPointList.Find(x => x.Key == SurveyCellConsts.LOOP_NUMBER).FormValue = "1";
                }
                else
                {
                    //回路数替换为起点回路数
                    endCellPointList.Find(x => x.Key == SurveyCellConsts.LOOP_NUMBER).FormValue = startCellList.Find(x => x.Key == SurveyCellConsts.LOOP_NUMBER).FormValue;
                }
            }
            // 填充路灯信息
            if (lastPoint.Type == "rod")
            {
                // Same type rule for the arrangement mode: "1" (single side) when the types
                // differ, otherwise the parent's value.
                if (!RodBLL.GetInstance().IsSamePointType(lastPoint.Type, lastParentPoint.Type))
                {
                    //布置方式  两个点类型不一致，创建新的路径，因此布置方式 1 单侧
                    endCellPointList.Find(x => x.Key == RodSurveyConsts.SORT_MODE).FormValue = "1";
                }
                else
                {
                    //布置方式替换为起点布置方式
                    endCellPointList.Find(x => x.Key == RodSurveyConsts.SORT_MODE).FormValue = startCellList.Find(x => x.Key == RodSurveyConsts.SORT_MODE).FormValue;
                }

                // A rod under a rod inherits height, tip diameter and segment mode directly from
                // the parent's cells.
                if (lastParentPoint.Type == "rod")
                {
                    endCellPointList.Find(x => x.Key == RodSurveyConsts.ROD_HEIGHT).FormValue = startCellList.Find(x => x.Key == RodSurveyConsts.ROD_HEIGHT).FormValue;
                    endCellPointList.Find(x => x.Key == RodSurveyConsts.ROD_TIP_DIAMETER).FormValue = startCellList.Find(x => x.Key == RodSurveyConsts.ROD_TIP_DIAMETER).FormValue;

                    endCellPointList.Find(x => x.Key == RodSurveyConsts.SEGMENT_MODE).FormValue = startCellList.Find(x => x.Key == RodSurveyConsts.SEGMENT_MODE).FormValue;
                }
                else
                {
                    // For a rod under any other type, these three values are derived from linking
                    // rules keyed by material, rod type, a loop-number rule of "101" and voltage
                    // "1".
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    dict.Add("ROD_MATERIAL", endCellPointList.Find(x => x.Key == RodSurveyConsts.ROD_MATERIAL).FormValue);
                    dict.Add("RULE_LOOP_NUMBER", "101");
                    dict.Add("ROD_TYPE", endCellPointList.Find(x => x.Key == RodSurveyConsts.ROD_TYPE).FormValue);
                    dict.Add("LINE_VOLTAGE", "1");  // 路灯断起点创建电杆线段时,电杆和线段的信息为缺省值,点击起点开始设置的，1代表交流,电杆

                    var rodHeightRule = LinkingRuleDataUtils.GetSurveyRuleDataByKey("rod", dict, RodSurveyConsts.ROD_HEIGHT, "rodMeta", "GTGD").FirstOrDefault();
                    var rodHeightKey = rodHeightRule?.Key;
                    endCellPointList.Find(x => x.Key == RodSurveyConsts.ROD_HEIGHT).FormValue = rodHeightKey;
                    // Added only after the height lookup, so the tip-diameter and segment-mode
                    // rules below can depend on the chosen height. Reordering these steps changes
                    // their input.
                    dict.Add("ROD_HEIGHT", rodHeightKey);

                    endCellPointList.Find(x => x.Key == RodSurveyConsts.ROD_TIP_DIAMETER).FormValue = LinkingRuleDataUtils.GetSurveyRuleDataByKey("rod", dict, RodSurveyConsts.ROD_TIP_DIAMETER, "rodMeta", "GSJ").FirstOrDefault()?.Key;
                    endCellPointList.Find(x => x.Key == RodSurveyConsts.SEGMENT_MODE).FormValue = LinkingRuleDataUtils.GetSurveyRuleDefaultValueByKey("rod", dict, RodSurveyConsts.SEGMENT_MODE);
                }
            }

            //纠偏模式关联点
            lastPoint.ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            List<PointInfo> endPointList = new List<PointInfo>() { lastPoint };
            // Saves only the last point, after the earlier pairs were already batch-saved.
            _pointBll.InsertAllPointInfo(endPointList, endCellPointList);
        }

        /// <summary>
        /// 创建/保存 通路 线路的数据
        /// </summary>
        private void InitAndSaveLoopInfoToDbAndMap(PinInfo lastPoint, PinInfo lastParentPoint, List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> endCellPointList)
        {
            var lastParentType = lastParentPoint.Type;
            var lastType = lastPoint.Type;
            var relationPid = mapPageModel.IsReformSurveyMode ? 1 : 0;
            // Loop records are inherited from the parent point, according to the parent and child
            // types.
            var loopList = _loopBll.GetInheritsLoopList(lastParentPoint.Id, lastParentPoint.Type, lastPoint.Type, true);
            // Segments are built for the last point's RelationId, with the reform-mode flag (1 or
            // 0) passed as relationPid.
            List<Segment> segmentList = _loopBll.FillSegmentListInfo(lastPoint.RelationId, relationPid, loopList);

            //创建线路的基础信息
            loopList = _loopBll.FillCellSegmentListInfo(startCellList, endCellPointList, loopList, segmentList, lastParentType, lastType);

            // 处理路灯和线路的交叉信息
            if (lastType == "rod"
                && (lastParentType == "cable" || lastParentType == "electric" || lastParentType == PointTypeConsts.Substation))
            {
                var XlType = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLLX");
                var XlKind = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLJH");
                //电力电缆
                foreach (var loopDetail in loopList)
                {
                    // Same power-cable type and first-model rule as in
                    // UpdateMapLineAndSaveSegemnt, applied here to every inherited loop record.
                    loopDetail.LineType = XlType.FindAll(x => x.ParentValue == loopDetail.LineVoltage).Find(X => X.Value == "电力电缆").Key;
                    loopDetail.LineModel = XlKind.FindAll(x => x.ParentValue == loopDetail.LineType).FirstOrDefault()?.Key;
                }
            }

            // Loops are saved before the map line is built, and the polyline is derived from the
            // saved loopList.
            _loopBll.SaveLoopInfo(segmentList, loopList);
            //创建MapLine对象

            PolylineInfo linePinLine = _loopBll.GetMapSegment(loopList);
            // No polyline is drawn when GetMapSegment returns null; the data stays saved either
            // way.
            if (linePinLine != null)
            {
                Coordinate startCoord = new Coordinate(lastParentPoint.Latitude, lastParentPoint.Longitude);
                Coordinate endCoord = new Coordinate(lastPoint.Latitude, lastPoint.Longitude);

                Polyline pin = InitPolyline(linePinLine, startCoord, endCoord);
                MapEvents.RaiseAddPolylineEventHandler(pin);

                //创建线段的刀看(规则：以点位作为起点标记， ‘_ ’  以点位为结尾标记)
                if (mapPageModel.IsShowSpanView)
                {
                    // Here labels tagged as starting at the last point are cleared before
                    // re-adding, the mirror of the end-tag removal used for re-linked pairs.
                    var result = bMapPage.MapView.TextImages.Where(x => x.Tag.ToString().Contains('_') && x.Tag.ToString().StartsWith(lastPoint.Id)).ToList();
                    MapEvents.RaiseRemoveRangeTextImageEventHandler(result);

                    AddLinesText(new List<PointInfo>() { (PointInfo)lastPoint });
                }
            }
        }

        /// <summary>
        /// 创建通道上的点信息
        /// </summary>
        private void InitAndSavePassageInfo(PinInfo lastPoint, PinInfo lastParentPoint, List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> endCellPointList)
        {
            // Passage data is created only for cable and electric points; other types save nothing
            // here.
            if (lastPoint.Type == "cable" || lastPoint.Type == "electric")
            {
                var lastParentType = lastParentPoint.Type;
                var lastType = lastPoint.Type;
                var relationPid = mapPageModel.IsReformSurveyMode ? 1 : 0;
                var passageDetail = new PassageDetail();
                // Inherits the passage from the parent point. Its PassageId ties the new segment
                // info to that passage.
                passageDetail = _passageBll.GetInheritsSegmentList(lastParentPoint.Id, lastPoint.Type, false);
                var segmentInfo = _passageBll.InitialSegmentInfo(lastPoint.RelationId, "passage", passageDetail.PassageId, relationPid);
                passageDetail = _passageBll.FillCellSegmentListInfoPassage(startCellList, endCellPointList, passageDetail, segmentInfo, lastParentType, lastType);
                _passageBll.SavePassageInfo(segmentInfo, passageDetail);
            }

        }
        #endregion

        /// <summary>
        /// Returns false only when the pin exists, has a parent and its type is outside the listed
        /// types. A null pin, a pin without a parent, or any listed type yields true.
        /// </summary>
        private bool IsBranchPoint(PointInfo pinInfo)
        {
            var typeList = new List<string>()
            {
                PointTypeConsts.Feature,
                PointTypeConsts.Transformer,
                PointTypeConsts.Corner,
                PointTypeConsts.CrossArm,
                PointTypeConsts.House,
            };
            if (pinInfo != null && pinInfo.IsExistParent && !typeList.Contains(pinInfo.Type))
            {
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Holds the most recently built ApplyCommand, replaced on each apply.
        /// </summary>
        private IBnsCommand applyCommand { get; set; }
        #region command
        /// <summary>
        /// Each property read builds a new SafeCommand bound to its handler.
        /// </summary>
        public SafeCommand CorrectConfirmCommand => new SafeCommand(ApplyHandle, true);
        public SafeCommand CorrectRevokeCommand => new SafeCommand(UndoHandle, true);
        public SafeCommand CorrectCloseCommand => new SafeCommand(ExitHandle, true);
        public SafeCommand CorrectResetCommand => new SafeCommand(ResetHandle, true);


        #endregion

        /// <summary>
        /// Must run before the correct commands, since ApplyHandle branches on correctedType.
        /// </summary>
        public void Startup(CorrectType type)
        {
            correctedType = type;
            InitialMapContext();
        }
        protected void InitialMapContext()
        {
            InitCommonEvent();
            // Each call adds another BlankClicked handler to the map view.
            bMapPage.MapView.BlankClicked += CorrctedModel_BlankClicked;
            InitCorrectModeView();
        }


        public void UndoHandle(object param)
        {
            CommandUndoHandle();
            // Pins are re-initialised after the undo so the map reflects the restored state.
            InitCorrectModelPin();
        }

        public void ApplyHandle(object param)
        {
            // Only correct mode needs the network. With no connection, a toast asking to turn it
            // on is shown and nothing else happens, while stretch mode continues offline.
            if (!CrossConnectivity.Current.IsConnected && correctedType == CorrectType.CorrectMode)
            {
                DisplayToastOptionModel toast = new DisplayToastOptionModel("请打开网络后进行矫正！", false);
                AlertUtils.DisplayAlert(toast);
            }
            else
            {
                //该按钮属性变为false，在矫正和伸展页面退出操作时不会记录操作、当矫正和伸展完成后变为true并将该场景加入操作记录
                mapPageModel.IsCanApplyCorrect = false;
                // The command gets a copy of selectedPinList, so later changes to the view model's
                // list don't alter the recorded command.
                applyCommand = new ApplyCommand()
                {
                    type = correctedType,
                    selected = new List<Pin>(selectedPinList),
                    routeSearch = bMapPage.MapView.RouteSearchService
                };

                if (correctedType == CorrectType.CorrectMode)
                {
                    // The "纠偏中……" modal is shown only for correct mode, before execution starts.
                    CrossModalViewFactory.Current.PushCustomModal("纠偏中……", 160, 100);
                }
                // Recorded before it runs; OnCorrectFinished is the callback for when execution
                // completes.
                correctService.RecordingCommand(applyCommand);
                ((ApplyCommand)applyCommand).ApplyExcute(OnCorrectFinished);
            }
        }

    }
}
