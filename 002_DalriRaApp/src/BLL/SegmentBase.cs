/*
 * Builds, copies, queries and retires segment records that link two survey points. Each segment is
 * stored as a Segment row plus a set of key/value CellModelInfoForSegment rows whose MainId is the
 * segment id. InitialCommonSegmentCellList and InitCellModelForNextSegment derive segment
 * attributes from point cell rows. CopyAndSaveSegment clones segments under new ids through a
 * shared old-to-new id dictionary. Deletion and state changes only rewrite the RecordState column,
 * and the remaining methods pass straight through to SegmentDao and CellModelForSegmentDao.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DalriRa.App.Models;
using DalriRa.App.DAL;
using DalriRa.App.Constant;
using DalriRa.App.UIControlViews;
using System.Linq;
using Xamarin.Essentials;
using DalriRa.App.ViewModels;
using DalriRa.App.CommonUtils;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Helper base with no fields; every method reads or writes through the DAO singletons, so
    /// instances keep no state of their own.
    /// </summary>
    public class SegmentBase
    {
        /// <summary>
        /// Keeps the caller's id when one is given, so an existing segment can be rebuilt;
        /// otherwise it uses a new GUID in "N" format, which is 32 hex digits without hyphens.
        /// </summary>
        public Segment InitialSegmentInfo(string surveyId, string type, string segmentId, int reformFlag)
        {
            Segment segment = new Segment();
            segment.Id = string.IsNullOrEmpty(segmentId) ? Guid.NewGuid().ToString("N") : segmentId;
            segment.SurveyId = surveyId;
            segment.Type = type;
            segment.ReformFlag = reformFlag;
            return segment;
        }

        /// <summary>
        /// 设置片段公共字段值
        /// </summary>
        /// <param name="startCellList">线段起点cellmodel集合</param>
        /// <param name="endCellList">线段终点cellmodel集合</param>
        public SegmentDetail InitialCommonSegmentCellList(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> endCellList, string startType, string endType)
        {
            SegmentDetail cellModelForSegments = new SegmentDetail();

            // Start and end ids come from each point's ID cell, and their codes from
            // PointTypeConsts.GetPointCode on the same lists.
            cellModelForSegments.StartId = DynamicModelUtils.GetFieldValueByProperty(startCellList, PointAttributeEnum.ID.ToString(), "Key", "FormValue");
            cellModelForSegments.EndId = DynamicModelUtils.GetFieldValueByProperty(endCellList, PointAttributeEnum.ID.ToString(), "Key", "FormValue");

            cellModelForSegments.StartCode = PointTypeConsts.GetPointCode(startCellList);
            cellModelForSegments.EndCode = PointTypeConsts.GetPointCode(endCellList);

            // The PointTypes indexer throws KeyNotFoundException for a type it does not contain,
            // so both types must be known point types.
            cellModelForSegments.StartType = PointTypeConsts.PointTypes[startType];
            cellModelForSegments.EndType = PointTypeConsts.PointTypes[endType];

            // Survey id, survey time and remarks are all taken from the end point, not from the
            // start point.
            cellModelForSegments.SurveyId = DynamicModelUtils.GetFieldValueByProperty(endCellList, PointAttributeEnum.SUREY_ID.ToString(), "Key", "FormValue");
            cellModelForSegments.SurveyTime = DynamicModelUtils.GetFieldValueByProperty(endCellList, PointAttributeEnum.SUREY_TIME.ToString(), "Key", "FormValue");
            cellModelForSegments.Remarks = DynamicModelUtils.GetFieldValueByProperty(endCellList, PointAttributeEnum.REMARKS.ToString(), "Key", "FormValue");
            return cellModelForSegments;
        }

        /// <summary>
        /// 根据当前点信息删除片段
        /// </summary>
        /// <param name="endId">终点主键ID</param>
        public void DeleteSegmentByEndId(string endId)
        {
            List<Segment> segmentTasks = SegmentDao.Instance().GetSegmentList(endId);
            // There is nothing to do when no segment ends at this point.
            if (segmentTasks == null || segmentTasks.Count() <= 0) return;
            List<string> segmentTaskIdList = segmentTasks.Select(x => x.Id).ToList();

            // Segments are retired by setting RecordState to 物理删除 on their ids, not by removing
            // the rows here.
            SegmentDao.Instance().UpdateAllByColumnValue("RecordState", (int)RecordStateEnum.物理删除, "Id", segmentTaskIdList);
        }

        /// <summary>
        /// 初始化后继点片段信息
        /// </summary>
        /// <param name="addPoint">新增点位属性</param>
        /// <param name="endCode">当前点编码</param>
        /// <param name="startCode">上篇编码</param>
        /// <param name="startType">上篇类型</param>
        /// <param name="distance">距上篇距离</param>
        /// <param name="surveyTime">点位采集时间</param>
        /// <param name="nextSegemntList">后继点片段集合</param>
        /// <param name="copyCelllListForSegment">已拷贝的片段信息</param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> InitCellModelForNextSegment(PointInfo addPoint, string endCode, string startCode, string startType,
            double distance, string surveyTime, List<Segment> nextSegemntList, List<CellModelInfoForSegment> copyCelllListForSegment)
        {
            List<CellModelInfoForSegment> cellList = new List<CellModelInfoForSegment>();

            // Copied cells are grouped by their old segment id. GroupBy keeps the order in which
            // each MainId first appears, and the i-th group is paired with the i-th entry of
            // nextSegemntList, so both lists must follow the same segment order.
            var group = copyCelllListForSegment.GroupBy(x => x.MainId);
            for (int i = 0; i < nextSegemntList.Count; i++)
            {
                // ElementAt throws ArgumentOutOfRangeException when there are fewer groups than
                // segments.
                IEnumerable<CellModelInfoForSegment> cellModelBases = group.ElementAt(i).AsEnumerable();
                foreach (var base1 in cellModelBases)
                {
                    // These assignments change the cells of copyCelllListForSegment in place
                    // before their values are copied into new rows.
                    if (base1.Key == SegmentAttributeEnum.ID.ToString()) base1.FormValue = nextSegemntList[i].Id;
                    // The segment starts at the new point's parent and ends at the new point
                    // itself.
                    if (base1.Key == SegmentAttributeEnum.START_ID.ToString()) base1.FormValue = addPoint.Parent;
                    if (base1.Key == SegmentAttributeEnum.START_CODE.ToString()) base1.FormValue = startCode;
                    if (base1.Key == SegmentAttributeEnum.START_TYPE.ToString()) base1.FormValue = PointTypeConsts.PointTypes[startType];
                    // Line and passage names join the two codes with a hyphen; for example, start
                    // "A1" and end "B2" give "A1-B2".
                    if (base1.Key == SegmentAttributeEnum.LINE_NAME.ToString() || base1.Key == SegmentAttributeEnum.PASSAGE_NAME.ToString()) base1.FormValue = startCode + "-" + endCode;
                    if (base1.Key == SegmentAttributeEnum.END_ID.ToString()) base1.FormValue = addPoint.Id;
                    if (base1.Key == SegmentAttributeEnum.END_CODE.ToString()) base1.FormValue = endCode;
                    if (base1.Key == SegmentAttributeEnum.END_TYPE.ToString()) base1.FormValue = PointTypeConsts.PointTypes[addPoint.Type];
                    if (base1.Key == SegmentAttributeEnum.SUREY_ID.ToString()) base1.FormValue = addPoint.SurveyId;
                    if (base1.Key == SegmentAttributeEnum.SUREY_TIME.ToString()) base1.FormValue = surveyTime;
                    // Length is rounded to two decimals; for example, 12.3456 becomes "12.35".
                    if (base1.Key == SegmentAttributeEnum.LINE_LENGTH.ToString()) base1.FormValue = Math.Round(distance, 2).ToString();
                    if (base1.Key == SegmentAttributeEnum.REMARKS.ToString()) base1.FormValue = "";

                    // Each output row gets a fresh id and points at its target segment, while its
                    // key, value and label come from the updated source cell.
                    CellModelInfoForSegment cellModelInfoForSegment = new CellModelInfoForSegment
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        Key = base1.Key,
                        FormValue = base1.FormValue,
                        FormLabel = base1.FormLabel,
                        MainId = nextSegemntList[i].Id
                    };
                    cellList.Add(cellModelInfoForSegment);
                }

            }

            return cellList;
        }


        /// <summary>
        /// The caller owns dataDic; it must already map the old survey id and receives each
        /// old-to-new segment id pair as a side effect.
        /// </summary>
        public void CopyAndSaveSegment(Dictionary<string, string> dataDic, List<Segment> segmentList, List<CellModelInfoForSegment> cellModelSegments, string surveyTime)
        {
            // CopySegments must run first, because it records each old segment id with its new id
            // in dataDic, and CopyCellModelInfoForSegment then looks MainId up in that map.
            CopySegments(segmentList, dataDic);
            CopyCellModelInfoForSegment(dataDic, cellModelSegments, surveyTime);
            SegmentDao.Instance().SaveSegmentInfoAndDetail(segmentList, cellModelSegments);
        }

        private void CopySegments(List<Segment> segmentList, Dictionary<string, string> dataDic)
        {
            for (int i = 0; i < segmentList.Count; i++)
            {
                var replaceId = Guid.NewGuid().ToString("N");
                // Dictionary.Add throws ArgumentException if a segment id is already in the map,
                // for example when a segment is listed twice.
                dataDic.Add(segmentList[i].Id, replaceId);

                segmentList[i].Id = replaceId;
                // The caller must already have put the old survey id into dataDic; otherwise the
                // indexer throws KeyNotFoundException.
                segmentList[i].SurveyId = dataDic[segmentList[i].SurveyId];
            }
        }

        private void CopyCellModelInfoForSegment(Dictionary<string, string> dataDic, List<CellModelInfoForSegment> cellModelSegments, string surveyTime)
        {
            for (int i = 0; i < cellModelSegments.Count; i++)
            {
                cellModelSegments[i].Id = Guid.NewGuid().ToString("N");
                // Each cell moves to its segment's new id; its old MainId must have been mapped by
                // CopySegments.
                cellModelSegments[i].MainId = dataDic[cellModelSegments[i].MainId];
                // A value equal to any mapped old id, such as a point id the caller has mapped, is
                // rewritten to the new id; all other values are kept.
                if (cellModelSegments[i].FormValue != null && dataDic.ContainsKey(cellModelSegments[i].FormValue))
                    cellModelSegments[i].FormValue = dataDic[cellModelSegments[i].FormValue];
                // Copied rows take the new survey time and lose their remarks.
                if (cellModelSegments[i].Key == SegmentAttributeEnum.SUREY_TIME.ToString()) cellModelSegments[i].FormValue = surveyTime;
                if (cellModelSegments[i].Key == SegmentAttributeEnum.REMARKS.ToString()) cellModelSegments[i].FormValue = "";
            }
        }

        /// <summary>
        /// 更改片段状态
        /// </summary>
        /// <param name="segmentIds">片段Ids</param>
        /// <param name="recordState">片段状态</param>
        public int UpdateRecordStateByEndIds(List<string> segmentIds, RecordStateEnum recordState)
        {
            // Despite the method's name, the ids are matched against the segments' Id column; the
            // method returns the integer reported by UpdateAllByColumnValue.
            int result = SegmentDao.Instance().UpdateAllByColumnValue("RecordState", (int)recordState, "Id", segmentIds);
            return result;
        }

        /// <summary>
        /// 获取包含当前采集任务的所有片段信息
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<Segment> GetSegmentListBySurveyId(string surveyId)
        {
            // Returns only segments of this survey whose RecordState is 正常, so retired segments
            // are left out.
            return SegmentDao.Instance().GetByColumnValue(new string[] { "SurveyId", "RecordState" }, new object[] { surveyId, (int)RecordStateEnum.正常 });
        }

        /// <summary>
        /// 获得单条片段的所有属性
        /// </summary>
        /// <param name="mainId">主键Id</param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetSingleSegmentInfoByMainid(string mainId)
        {
            List<CellModelInfoForSegment> segmentInfo = CellModelForSegmentDao.Instance().GetByColumnValue("MainId", mainId);
            return segmentInfo;
        }

        /// <summary>
        /// 插入线段数据
        /// </summary>
        /// <param name="segmentList">线段全部数据集</param>
        public void InsertSegmentInfo(List<CellModelInfoForSegment> segmentList, List<Segment> segment_list)
        {
            // Segment rows are inserted before their cell rows.
            SegmentDao.Instance().InsertAll(segment_list);

            List<CellModelInfoForSegment> cellModelLists = new List<CellModelInfoForSegment>();
            foreach (var item in segmentList)
            {
                // Every cell row gets a new id before insertion; because the same instances are
                // added, the caller's objects change too.
                item.Id = Guid.NewGuid().ToString("N");
                cellModelLists.Add(item);
            }
            CellModelForSegmentDao.Instance().InsertAll(cellModelLists);
        }

        /// <summary>
        /// 验证片段联动依据属性控制
        /// </summary>
        /// <param name="linkageDataDicList">联动占正控制集合</param>
        /// <param name="itemSource">片段联动集合</param>
        public string ValidationSegment(ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource)
        {
            // Returns the picker label of the first linkage entry whose value is still null, or an
            // empty string when every value is set or no list is given.
            if (linkageDataDicList != null)
            {
                foreach (var linkageModel in linkageDataDicList)
                {
                    foreach (var item in linkageModel.LinkDictionary)
                    {
                        // The matching LinkageModel is looked up before the null test; when a
                        // value is null and no item matches, reading its label throws
                        // NullReferenceException, so each key needs a picker item.
                        LinkageModel linkage = itemSource.Find(x => x.pickerKey.formValue == item.Key);
                        if (item.Value == null) return linkage.pickerKey.formLabel;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 根据并集后的头id删除线段
        /// </summary>
        /// <param name="pointIds"></param>
        public void DeleteUnionSegments(List<string> pointIds)
        {
            // Removal of segments tied to the merged point ids is done entirely by
            // SegmentDao.DeleteUnionSegment.
            SegmentDao.Instance().DeleteUnionSegment(pointIds);
        }

        /// <summary>
        /// 获取并集后的头ids对应的线段IDs
        /// </summary>
        /// <param name="pointIds"></param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetUnionSegmentId(List<string> pointIds)
        {
            // Returns the segment cell rows tied to the merged point ids, as supplied by
            // CellModelForSegmentDao.
            return CellModelForSegmentDao.Instance().GetUnionSegmentId(pointIds);
        }

        public List<Segment> GetSegmentListByUndoUnion(List<string> segmentIds)
        {
            return SegmentDao.Instance().GetSegmentListByUndoUnion(segmentIds);
        }
        public List<Segment> GetSegmentListByRedoUnion(List<string> segmentIds)
        {
            return SegmentDao.Instance().GetSegmentListByRedoUnion(segmentIds);
        }
        /// <summary>
        /// Performs the same RecordState update by segment id as UpdateRecordStateByEndIds.
        /// </summary>
        public int UpdateRecordStateBySegmentIds(List<string> segmentIds, RecordStateEnum recordState)
        {
            return SegmentDao.Instance().UpdateAllByColumnValue("RecordState", (int)recordState, "Id", segmentIds);
        }
        public List<CellModelInfoForSegment> GetCellModelBySegmentIds(List<string> segmentIds)
        {
            return CellModelForSegmentDao.Instance().GetCellModelBySegmentIds(segmentIds);
        }
    }
}
