/*
 * Handles three groups of map-screen actions: renumbering the selected pins in one batch, undoing
 * and redoing the removal or addition of survey points, and switching between the normal and
 * reformed survey modes. Renumbering validates the form in mapPageModel.SetCodesInfo and checks
 * the new codes against cellModelForPointCode. It then saves them through the point and loop
 * business objects and leaves set-codes mode. The remove and add paths share state through
 * SurveyRevokeCommand: removal stores the union segment ids it marks deleted in unionIds, and
 * addition reads them back to restore those segments before it redraws pins, labels and polylines
 * and recomputes loop data.
 */
using System;
using Xamarin.Forms;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.BLL;
using DalriRa.App.FormViews;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.CrossModal;
using DalriRa.App.Events;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace DalriRa.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        /// <summary>
        /// 设置编码确认事件
        /// </summary>
        private void ComfirmSetCodesHandle(object param)
        {
            // Validation shows its own alert, so a failed check just returns and leaves set-codes
            // mode open.
            if (!VaildationData())
                return;
            // Maps each selected pin's Id to its new code, and Dictionary.Add needs every Id to be
            // distinct. Codes follow selectedPinList order: prefix "A", start "007" and suffix
            // "-X" over three pins give A7-X, A8-X and A9-X, because int.Parse drops the leading
            // zeros.
            var newPointCodeList = new Dictionary<string, string>();
            int i = int.Parse(mapPageModel.SetCodesInfo.StartNumber);
            foreach (Pin pin in selectedPinList)
            {
                newPointCodeList.Add(pin.Info.Id, mapPageModel.SetCodesInfo.CodesPrefix + i.ToString() + mapPageModel.SetCodesInfo.CodesSuffix);
                i++;
            }
            // Rejects the batch when a code cell of a point outside the batch already holds one of
            // the new codes. Cells of points being renumbered are ignored, so codes can be swapped
            // within the selection.
            if (cellModelForPointCode.Value.Exists(x => !newPointCodeList.Keys.Contains(x.MainId) && newPointCodeList.Values.Contains(x.FormValue)))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("编号重复", false));
                return;
            }
            // The Select writes the new code into each matching cell's FormValue as it passes, so
            // updateList holds the renumbered points' cells carrying their new codes.
            List<CellModelInfoForPoint> updateList = cellModelForPointCode.Value.Where(x => newPointCodeList.Keys.Contains(x.MainId)).
                Select(x =>
                {
                    x.FormValue = newPointCodeList[x.MainId];
                    return x;
                }).ToList();
            // Saves the codes, passes the same list to the loop layer's
            // UpdateUnionStartAndEndCode, and redraws the map labels keyed by point Id.
            _pointBll.UpdateAllCellList(updateList);
            _loopBll.UpdateUnionStartAndEndCode(updateList);
            MapEvents.RaiseRangeUpdateMapTextEventHandler(newPointCodeList);

            // Set-codes mode is closed only after a successful save.
            CancelSetCodesHandle(null);
        }
        /// <summary>
        /// Checks the set-codes form in a fixed order and stops at the first failure with one
        /// alert; it returns true only when every rule passes.
        /// </summary>
        private bool VaildationData()
        {
            if (string.IsNullOrEmpty(mapPageModel.SetCodesInfo.StartPointCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("起始点不能为空", false));
                return false;
            }
            if (string.IsNullOrEmpty(mapPageModel.SetCodesInfo.EndPointCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("终止点不能为空", false));
                return false;
            }
            if (string.IsNullOrEmpty(mapPageModel.SetCodesInfo.StartNumber))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("起始编号不能为空", false));
                return false;
            }
            // The pattern accepts digits only. An empty string would also match, but the earlier
            // check has already rejected it.
            Regex reg = new Regex(@"^[0-9]*$");
            if (!reg.IsMatch(mapPageModel.SetCodesInfo.StartNumber))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("起始编号需为非负整数", false));
                return false;
            }
            if (mapPageModel.SetCodesInfo.CodesPrefix.Length > 5)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("编号前缀最多5个字符", false));
                return false;
            }
            // The length test comes first, so the short-circuit keeps int.Parse away from strings
            // longer than five digits. The sum bounds the numbering: start 99998 with two pins
            // gives 100000 and is rejected, while start 99997 with two pins gives 99999 and
            // passes, producing codes 99997 and 99998.
            if (mapPageModel.SetCodesInfo.StartNumber.Length > 5 || int.Parse(mapPageModel.SetCodesInfo.StartNumber) + selectedPinList.Count > 99999)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("起始编号最多5个字符", false));
                return false;
            }
            if (mapPageModel.SetCodesInfo.CodesSuffix.Length > 5)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("编号后缀最多5个字符", false));
                return false;
            }

            if (UtilsForViewModels.ContainsEmoji(mapPageModel.SetCodesInfo.CodesPrefix))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("编号前缀不能包含表情符号", false));
                return false;
            }
            if (UtilsForViewModels.ContainsEmoji(mapPageModel.SetCodesInfo.CodesSuffix))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("编号后缀不能包含表情符号", false));
                return false;
            }

            return true;
        }
        /// <summary>
        /// Takes the command's points off the map, marks their union segments deleted, and stores
        /// the affected union ids on topCmd. The keys of topCmd.dictionary are point Ids.
        /// </summary>
        private void UndoAndRedoRemovePinAndline(SurveyRevokeCommand topCmd)
        {
            List<string> pointIds = topCmd.dictionary.Keys.ToList();
            MapEvents.RaiseRemoveRangePinEventHandler(pointIds);
            MapEvents.RaiseRemoveRangeTextEventHandler(pointIds);
            MapEvents.RaiseRemoveRangePolylineEventHandler(pointIds);
            MapEvents.RaiseRemoveRangeTextImageEventHandler(pointIds);
            // Line labels carry a Tag of the form "startId_endId", and a label is dropped when
            // either end is a removed point. Tags that don't split into exactly two parts are
            // kept.
            List<TextImage> rangeLineTextImages = bMapPage.MapView.TextImages.Where(x =>
            {
                string[] tagArr = x.Tag.ToString().Split('_');
                if (tagArr.Length != 2)
                    return false;
                return pointIds.Contains(tagArr[0]) || pointIds.Contains(tagArr[1]);
            }).ToList();
            MapEvents.RaiseRemoveRangeTextImageEventHandler(rangeLineTextImages);
            // With span view on, span labels are removed by the removed points' own Ids and also
            // by the EndId of each polyline that starts at a removed point.
            if (mapPageModel.IsShowSpanView)
            {
                List<string> spanPointIds = new List<string>();
                spanPointIds.AddRange(pointIds);
                foreach (string item in pointIds)
                {
                    spanPointIds.AddRange(bMapPage.MapView.Polylines.Where(x => x?.Info?.StartId == item)?.ToList()?.Select(x => x?.Info?.EndId).ToList());
                }
                MapEvents.RaiseRemoveRangeTextImageEventHandler(spanPointIds);
            }
            LastPoint = null;
            // 删除
            List<CellModelInfoForSegment> cms = _loopBll.GetUnionSegmentId(pointIds);
            // unionIds is stored on the command so the add path can later restore exactly these
            // union segments.
            topCmd.unionIds = GetUnionIdsBySegmentCellModel(cms);
            // 联合段标记破损
            if (topCmd.unionIds != null && topCmd.unionIds.Count > 0)
            {
                // Segments of those unions are only marked Delete, so the add path can set them
                // back to Normal.
                List<Segment> segments = _loopBll.GetSegmentListByRedoUnion(topCmd.unionIds);
                List<string> segmentIds = segments.Select(x => x.Id).ToList();
                _loopBll.UpdateRecordStateBySegmentIds(segmentIds, RecordStateEnum.Delete);
                _pointBll.UpdateUnionPointInfoByDelIds(pointIds);
            }

            // 破损点置为独立点（无母杆）
            var pointInfos = bMapPage.MapView.Pins.Where(x => x.Info != null && pointIds.Contains(x.Info.Parent));
            foreach (var pi in pointInfos) pi.Info.Parent = "0";
        }
        /// <summary>
        /// Puts the command's points back on the map and rebuilds what depends on them: restored
        /// union segments, pins, code and span labels, polylines, loop numbers and rod attributes.
        /// </summary>
        private void UndoAndRedoAddPinAndline(SurveyRevokeCommand topCmd)
        {
            // 新增
            List<string> pointIds = topCmd.dictionary.Keys.ToList();
            // undoRedoPointIds starts as the command's points and grows by the end points of
            // restored union segments, so later steps also rebuild polylines and loop data for
            // those neighbours.
            List<string> undoRedoPointIds = new List<string>();
            undoRedoPointIds.AddRange(pointIds);
            // 联合段恢复正常
            if (topCmd.unionIds != null && topCmd.unionIds.Count > 0)
            {
                // Runs only when the remove path recorded union ids. Segments go back to Normal
                // and parents are restored before the points are reloaded further down, so the
                // union drawing works from the restored data.
                List<Segment> segments = _loopBll.GetSegmentListByUndoUnion(topCmd.unionIds);
                List<string> segmentIds = segments.Select(x => x.Id).ToList();
                List<CellModelInfoForSegment> segmentCMs = _loopBll.GetCellModelBySegmentIds(segmentIds);
                foreach (string item in segmentIds)
                {
                    // The END_ID cell of each segment gives its end point, and each end point is
                    // added once even when several segments share it.
                    var endId = segmentCMs.FirstOrDefault(x => x.MainId == item && x.Key == "END_ID")?.FormValue;
                    if (!undoRedoPointIds.Contains(endId))
                        undoRedoPointIds.Add(endId);
                }
                _loopBll.UpdateRecordStateBySegmentIds(segmentIds, RecordStateEnum.Normal);
                // 联合回退重做回退母杆编号
                _pointBll.UpdateParentBySegments(segmentCMs);
            }
            List<PointInfo> points = _pointBll.GetPointInfoListByIds(pointIds);
            DealRepeatPileCode(pointIds);
            // 取基础属性
            List<CellModelInfoForPoint> typeValues = _pointBll.GetTypeValueForPointByPointIds(pointIds);
            List<Pin> addList = new List<Pin>();
            foreach (var point in points)
            {
                string markType = string.Empty;
                bool isSwitchgear = false;
                // 母杆子杆的坐标需要重新计算
                if (point.Type.Equals("transformer"))
                {
                    // A transformer's position comes from its rod group. If the first group member
                    // not found in points makes GetResetTransformer return true, that member is
                    // left out before GetTransCoordinate computes the coordinate.
                    List<PointInfo> groupPoints = _pointBll.GetMainAndSubRodInfoById(point.Id);
                    var otherRod = groupPoints.FirstOrDefault(x => !points.Contains(x));
                    if (otherRod != null && _pointBll.GetResetTransformer(point.Id, otherRod.Id))
                    {
                        groupPoints.Remove(otherRod);
                    }
                    Coordinate trans = GetTransCoordinate(groupPoints);
                    point.Latitude = trans.Latitude;
                    point.Longitude = trans.Longitude;
                }
                else if (point.Type.Equals("rod"))
                {
                    // With switch equipment shown, a rod whose SWITCHGEAR_TYPE cell is non-empty
                    // and not "0" is drawn as switchgear, using that value as its marker type.
                    // Otherwise, for example with SWITCHGEAR_TYPE "0", its ROD_TYPE value is used.
                    if (mapPageModel.IsOpenSwitchEquip && typeValues.Exists(x => x.MainId == point.Id && x.Key == CellModelEnum.SWITCHGEAR_TYPE.ToString()
                                                                   && !string.IsNullOrEmpty(x.FormValue) && x.FormValue != "0"))
                    {
                        isSwitchgear = true;
                        markType = typeValues.FirstOrDefault(x => x.MainId == point.Id && x.Key == CellModelEnum.SWITCHGEAR_TYPE.ToString())?.FormValue;
                    }
                    else
                        markType = typeValues.FirstOrDefault(x => x.MainId == point.Id && x.Key == CellModelEnum.ROD_TYPE.ToString())?.FormValue;
                }
                else if (point.Type.Equals("feature"))
                {
                    // A feature takes the first type value stored for the point, whatever its key.
                    markType = typeValues.FirstOrDefault(x => x.MainId == point.Id)?.FormValue;
                }
                // The third argument is false only for transformers.
                Pin pin = InitPointPin(point, markType, point.Type != "transformer", isSwitchgear);
                addList.Add(pin);
            }
            MapEvents.RaiseAddRangePinEventHandler(addList);
            LastPoint = null;

            // 杆塔编号
            AddPileCodeText(points);
            if (mapPageModel.IsShowSpanView)
            {
                AddLinesText(points);
            }

            // Reloaded with the larger id list, so union segments and polylines are built for the
            // restored points and the restored segment end points together.
            points = _pointBll.GetPointInfoListByIds(undoRedoPointIds);
            // 生成联合段
            DealUnionSegmentAndPolyline(points);
            // 重置环号
            List<PointInfo> resetLoopPoints = _pointBll.GetPointInfoListByIds(undoRedoPointIds.Where(x => !pointIds.Contains(x)).ToList());
            // Loop numbers and sort modes are recomputed only for the segment end points added
            // above, not for the command's own points.
            if (resetLoopPoints != null && resetLoopPoints.Count > 0)
                ResetLoopNumberAndRodSortMode(resetLoopPoints);
            // Rods that still have a parent other than "0" after the restore have their height,
            // tip diameter and segment mode checked again against the rules.
            List<PointInfo> unionSegPoint = points.Where(x => x.Type == "rod" && x.Parent != null && x.Parent != "0").ToList();
            if (unionSegPoint.Count > 0)
                UpdateRodCellModel(unionSegPoint);
        }
        /// <summary>
        /// 重置段中首杆的排序模式与杆上环号
        /// </summary>
        /// <param name="points"></param>
        private void ResetLoopNumberAndRodSortMode(List<PointInfo> points)
        {
            // Loop details are gathered through the segments that touch these points. A loop ends
            // at a point when its EndId equals the point's Id.
            List<CellModelInfoForSegment> cms = _loopBll.GetSegmentCellByPointIds(points.Select(x => x.Id).ToList()).ToList();
            List<LoopDetail> loopDetails = _loopBll.GetLoopListByPointIds(cms);
            List<CellModelInfoForPoint> cellModelInfos = _pointBll.GetCellModelByPointIds(points.Select(x => x.Id).ToList())
                .Where(x => x.Key == CellModelEnum.SORT_MODE.ToString() || x.Key == CellModelEnum.LOOP_NUMBER.ToString()).ToList();
            List<PullDownListEntity> sortModes = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "PLFS");
            foreach (var item in cellModelInfos)
            {
                // SORT_MODE follows the number of main-line loops (LineVoltage "1") that end at
                // the point, matched to the PLFS entry for API version V3. For example, two such
                // loops choose the entry whose ParentValue is "2". With no such loop the stored
                // value is kept.
                if (item.Key == CellModelEnum.SORT_MODE.ToString())
                {
                    //查询主线路首杆
                    var sortCount = loopDetails.Where(x => x.EndId == item.MainId && x.LineVoltage == "1").Count();
                    if (sortCount > 0)
                    {
                        var v = sortModes.FirstOrDefault(x => x.ParentValue == sortCount.ToString() && x.ApiVersion.ToUpper() == "V3").Key;
                        item.FormValue = v;
                    }
                }
                else
                {
                    // LOOP_NUMBER counts every loop that ends at the point, whatever its voltage,
                    // so one main loop plus one other loop gives "2".
                    var loopNumberCount = loopDetails.Where(x => x.EndId == item.MainId).Count();
                    item.FormValue = loopNumberCount.ToString();
                }
            }
            _pointBll.UpdateAllCellList(cellModelInfos);
        }
        /// <summary>
        /// Applies the linkage rules to each rod again and replaces values the rules no longer
        /// offer. The results are saved through UpdatePointInfoByCellModels.
        /// </summary>
        private void UpdateRodCellModel(List<PointInfo> points)
        {
            List<CellModelInfoForPoint> cms = _pointBll.GetCellModelByPointIds(points.Select(x => x.Id).ToList()).ToList();
            List<CellModelInfoForSegment> segCM = _loopBll.GetSegmentCellByPointIds(points.Select(x => x.Id).ToList()).ToList();
            List<LoopDetail> loopDetails = _loopBll.GetLoopListByPointIds(segCM);
            List<CellModelInfoForPoint> updateCM = new List<CellModelInfoForPoint>();
            foreach (var item in points)
            {
                List<CellModelInfoForPoint> poCMs = cms.Where(x => x.MainId == item.Id).ToList();
                List<LoopDetail> pLDs = loopDetails.Where(x => x.EndId == item.Id).ToList();
                // RodDetail is built from the rod's cell list by an explicit conversion and turned
                // back into a list at the end, so changes to its properties reach the saved cells.
                RodDetail rodDetail = (RodDetail)poCMs;
                Dictionary<string, string> paramDic = GetRuleDicKey(rodDetail, pLDs);

                List<PullDownListEntity> ruleSourceModelHeight = LinkingRuleDataUtils.GetSurveyRuleDataByKey("rod", paramDic, CellModelEnum.ROD_HEIGHT.ToString(), "rodMeta", "GTGD");
                // When the current height is not an allowed option it becomes the first option's
                // key, or null if the rule gives no options.
                if (RuleSourceIsContainSelectKey(ruleSourceModelHeight, rodDetail.RodHeight))
                {
                    rodDetail.RodHeight = ruleSourceModelHeight.FirstOrDefault()?.Key;
                }
                // The final height joins the rule parameters because the tip diameter options are
                // looked up with it. GetRuleDicKey never adds ROD_HEIGHT, so this Add does not
                // collide.
                paramDic.Add(CellModelEnum.ROD_HEIGHT.ToString(), rodDetail.RodHeight);
                List<PullDownListEntity> ruleSourceModelTipD = LinkingRuleDataUtils.GetSurveyRuleDataByKey("rod", paramDic, CellModelEnum.ROD_TIP_DIAMETER.ToString(), "rodMeta", "GSJ");
                if (RuleSourceIsContainSelectKey(ruleSourceModelTipD, rodDetail.RodTipDiameter))
                {
                    rodDetail.RodTipDiameter = ruleSourceModelTipD.FirstOrDefault()?.Key;
                }
                // 联合段模式设置
                var rodSegMode = LinkingRuleDataUtils.GetSurveyRuleDefaultValueByKey("rod", paramDic, CellModelEnum.SEGMENT_MODE.ToString());
                // Segment mode is changed only when the rules give a non-empty default.
                if (!string.IsNullOrEmpty(rodSegMode))
                {
                    rodDetail.SegmentMode = rodSegMode;
                }
                updateCM.AddRange((List<CellModelInfoForPoint>)rodDetail);
            }
            _pointBll.UpdatePointInfoByCellModels(updateCM);
        }
        /// <summary>
        /// Builds the rule keys from the material and from a rule loop number derived from
        /// LoopNumber and the count of main-line loops. When a main-line loop ends at the rod it
        /// also adds LINE_VOLTAGE "1" and the rod type. Otherwise LINE_VOLTAGE comes from the first
        /// loop, and only when LoopNumber is "1".
        /// </summary>
        private Dictionary<string, string> GetRuleDicKey(RodDetail rod, List<LoopDetail> loopDetails)
        {
            Dictionary<string, string> paramDic = new Dictionary<string, string>();
            var mainCount = loopDetails.Where(x => x.LineVoltage == "1").Count();
            paramDic.Add(CellModelEnum.ROD_MATERIAL.ToString(), rod.RodMaterial);
            paramDic.Add("RULE_LOOP_NUMBER", LinkingRuleDataUtils.GetRuleloopNumber(rod.LoopNumber, mainCount));
            if (mainCount > 0)
            {
                paramDic.Add(CellModelEnum.LINE_VOLTAGE.ToString(), "1");
                paramDic.Add(CellModelEnum.ROD_TYPE.ToString(), rod.RodType);
            }
            else
            {
                if (rod.LoopNumber == "1")
                    paramDic.Add(CellModelEnum.LINE_VOLTAGE.ToString(), loopDetails.FirstOrDefault().LineVoltage);
            }
            return paramDic;
        }
        /// <summary>
        /// Returns true when no entry has the given key, meaning the current value is not an
        /// allowed option. Callers replace the value in that case.
        /// </summary>
        private bool RuleSourceIsContainSelectKey(List<PullDownListEntity> ruleSources, string key)
        {
            if (ruleSources.FirstOrDefault(x => x.Key == key) == null)
                return true;
            return false;
        }
        /// <summary>
        /// 勘察成果标准
        /// </summary>
        /// <param name="param"></param>
        private void SelectNormalSurveyHandle(object param)
        {
            // Loads data with reform flag 0, then selects the normal point-state list with "1" as
            // the current state.
            InitDataAndViewByReformFlag(0);
            //默认加载勘察成果标准
            mapPageModel.PointStateSource = PointStateConsts.NormalPointStateSource;
            mapPageModel.CurrentPointState = "1";
        }
        /// <summary>
        /// 改造施工桩
        /// </summary>
        /// <param name="param"></param>
        private void SelectReformSurveyHandle(object param)
        {
            // Matches the normal handler, but with reform flag 1, the reformed point-state list
            // and state "2".
            InitDataAndViewByReformFlag(1);
            mapPageModel.PointStateSource = PointStateConsts.ReformedPointStateSource;
            mapPageModel.CurrentPointState = "2";
        }
        public async void InitDataAndViewByReformFlag(int reformFlag, string pointListId = null)
        {
            // Any active editing mode is closed first. Outside survey mode the method returns
            // before the loading modal is shown.
            ExitUnSurveyMode();
            if (!mapPageModel.IsSurveyMode) return;

            CrossModalViewFactory.Current.PushCustomModal(" 数据加载中...", 160, 100);
            // 初始化定点模拟点击
            InitialPageClick();
            //初始化数据和界面
            InitDataAndView(reformFlag, pointListId);
        }
        /// <summary>
        /// 判断是否退出非勘察模式
        /// </summary>
        private void ExitUnSurveyMode()
        {
            // The else-if chain closes at most one mode, checked in this order: corrected, branch,
            // drag point, set codes, set loops.
            if (mapPageModel.IsCorrectedModel)
            {
                ExitHandle(null);
            }
            else if (mapPageModel.IsBranchModel)
            {
                BranchCloseHandle(null);
            }
            else if (mapPageModel.IsDragPointMode)
            {
                DragCancleHandle(null);
            }
            else if (mapPageModel.IsSetCodesMode)
            {
                CancelSetCodesHandle(null);
            }
            else if (mapPageModel.IsSetLoopsMode)
            {
                CancelSetLoopsHandle(null);
            }
        }
    }
}
