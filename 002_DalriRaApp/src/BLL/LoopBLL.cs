/*
 * Reads, builds and saves the "loop" segments of survey points, each held in memory as a
 * LoopDetail and stored as rows of key-value cells (CellModelInfoForSegment) whose MainId is the
 * segment id. Reading fetches the cell rows, picks one row keyed SORT per segment to set the
 * order, and converts each segment's rows into a LoopDetail. Saving runs FillSegmentListInfo, then
 * FillCellSegmentListInfo, then SaveLoopInfo, and the two lists are paired by index, so their
 * order and length must match. The batch path chains segments across a route of end points,
 * carrying each end's code and type forward as the next start.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using System;
using DalriRa.App.Constant;
using DalriRa.App.CommonUtils;
using DalriRa.App.DAL;
using System.Collections.ObjectModel;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Helpers called here without a receiver, such as InitialCommonSegmentCellList,
    /// InitialSegmentInfo and InitCellModelForNextSegment, come from the base class.
    /// </summary>
    public class LoopBLL : SegmentBase, ILoopBLL
    {
        /// <summary>
        /// Taken from the PointBLL singleton when this object is built; only
        /// BatchInitAndSaveCellModelForLoop uses it.
        /// </summary>
        private IPointBLL _pointBll = PointBLL.GetInstance();
        /// <summary>
        /// The private constructor leaves GetInstance as the only way in from outside.
        /// </summary>
        private LoopBLL() { }
        /// <summary>
        /// Created once by the static initializer, so every caller of GetInstance shares this
        /// object and its _pointBll.
        /// </summary>
        private static LoopBLL Instance = new LoopBLL();
        public static LoopBLL GetInstance()
        {
            return Instance == null ? new LoopBLL() : Instance;
        }

        /// <summary>
        /// 根据回路详情列表获取回路地图段数据
        /// </summary>
        /// <param name="loopDetailList">回路详情数据集</param>
        /// <returns></returns>
        public PolylineInfo GetMapSegment(List<LoopDetail> loopDetailList)
        {
            // An empty list gives null rather than a PolylineInfo, so callers must check for null.
            if (loopDetailList.Count < 1)
                return null;
            // Sort is a string (the defaults set it to "0"), so the order is lexical:
            // "0","1","10","2" puts "10" before "2".
            var loopDetails = loopDetailList.OrderBy(x => x.Sort);
            var startSegment = loopDetails.First();
            // Only the first detail after sorting supplies the map line; the other details do not
            // change the result.
            var polylineInfo = startSegment.GetLineInfoLoop();
            return polylineInfo;
        }

        /// <summary>
        /// 根据调查点id和类型获取回路信息
        /// </summary>
        /// <param name="mainId">调查点id</param>
        /// <param name="pointType">调查点类型</param>
        /// <param name="flag">需要继承时是否需要添加空列表</param>
        /// <returns></returns>
        public List<LoopDetail> GetLoopListInfoByPoint(string mainId, string pointType = null, bool flag = false)
        {
            var result = new List<LoopDetail>();
            // Loads every loop cell row for this point; each segment is a group of rows that share
            // a MainId.
            var segmentList = CellModelForSegmentDao.Instance().SelectCellModelList(mainId, "loop");
            // Each segment is found by its single SORT row, ordered by FormValue as a string, so a
            // group with no SORT row is never returned.
            var sortlist = segmentList.FindAll(x => x.Key == "SORT").OrderBy(x => x.FormValue);
            foreach (var item in sortlist)
            {
                // The rows chosen for this SORT row's MainId are turned into a LoopDetail by the
                // explicit cast, and a copy is stored in the result.
                var segmentInfo = (LoopDetail)segmentList.GetDynamicModelListByProperty(item.MainId, "MainId");
                result.Add(segmentInfo.CopyModel());
            }
            // With nothing stored and flag set, the caller gets one default detail for pointType
            // instead of an empty list.
            if (result.Count < 1 && flag)
            {
                return GetNewLoopDetailList(pointType);
            }
            return result;
        }

        /// <summary>
        /// 获取继承的回路集合
        /// </summary>
        /// <param name="parentPointId">继承调查点id</param>
        /// <param name="parentType">继承调查点类型</param>
        /// <param name="pointType">当前调查点类型</param>
        /// <param name="flag">回路是否存在标志</param>
        /// <returns></returns>
        public List<LoopDetail> GetInheritsLoopList(string parentPointId, string parentType, string pointType, bool flag)
        {
            var parentLoopDetailList = new List<LoopDetail>();
            // When the parent and current points are not of the same type, nothing is inherited:
            // flag picks a single default detail or an empty list.
            if (!RodBLL.GetInstance().IsSamePointType(parentType, pointType))
            {
                return flag ? GetNewLoopDetailList(pointType) : parentLoopDetailList;
            }
            // Each inherited detail gets a fresh 32-character segment id, so when saved its cells
            // and Segment use new ids instead of the parent's.
            return GetLoopListInfoByPoint(parentPointId, pointType, flag).Select(x => { x.SegmentId = Guid.NewGuid().ToString("N"); return x; }).ToList();
        }

        /// <summary>
        /// 获取默认的回路列表
        /// </summary>
        /// <param name="pointType">调查点类型</param>
        /// <returns></returns>
        public List<LoopDetail> GetNewLoopDetailList(string pointType)
        {
            var loopDetailList = new List<LoopDetail>();
            // Defaults come from the point type's metadata; Sort is "0" because this is the only
            // entry. SegmentId is left unset here.
            var detail = InitialSegmentPickerDefaultValue(new LoopDetail(), pointType);
            detail.Sort = "0";
            loopDetailList.Add(detail);
            return loopDetailList;
        }

        /// <summary>
        /// 构造回路调查点cell数据集
        /// </summary>
        /// <param name="startCellList">起始点cell数据集</param>
        /// <param name="endCellList">终止点cell数据集</param>
        /// <param name="loopDetailList">杆塔段数据列表集合</param>
        /// <param name="segmentList">段信息集合</param>
        /// <param name="startType">起始点类型</param>
        /// <param name="endType">终止点类型</param>
        /// <returns></returns>
        public List<LoopDetail> FillCellSegmentListInfo(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> endCellList, List<LoopDetail> loopDetailList, List<Segment> segmentList, string startType, string endType)
        {
            // segmentList[i] is read for each detail, so segmentList must be at least as long and
            // in the same order; FillSegmentListInfo builds it that way.
            for (int i = 0; i < loopDetailList.Count; i++)
            {
                // Built from the same start and end cells on every pass, so each detail gets the
                // same common start and end fields.
                var segmentDetail = InitialCommonSegmentCellList(startCellList, endCellList, startType, endType);
                // The mapped object replaces the list entry, and the list is also returned, so
                // callers see the change either way.
                loopDetailList[i] = ReflexUtils.ObjectAttrMapping(loopDetailList[i], segmentDetail);
                // Runs after the mapping, so the line name reads StartCode and EndCode as they are
                // after the mapping.
                InitialLoopSegmentCellList(endCellList, loopDetailList[i], segmentList[i].Id);
            }
            return loopDetailList;
        }

        /// <summary>
        /// 初始化回路的下拉选项默认值
        /// </summary>
        /// <param name="segment">段对象</param>
        /// <param name="pointType">当前调查点类型</param>
        /// <returns></returns>
        public LoopDetail InitialSegmentPickerDefaultValue(LoopDetail segment, string pointType)
        {
            //如果是拐点，将用cable的元数据配置赋值
            if (pointType == "corner")
            {
                // A corner point uses the cable metadata, so its defaults match a cable point's.
                pointType = "cable";
            }
            // Metadata is grouped by the point type's meta name; it is looked up once and reused
            // for every field.
            var metaDic = MetaDataUtils.GetSurveyMetaDataByGroup(PointTypeConsts.GetPointMetaName(pointType));
            var props = segment.GetType().GetRuntimeProperties();
            // Each LoopMetaEnum value sets its matching member from metaDic, using the property
            // list read once above.
            foreach (LoopMetaEnum meta in Enum.GetValues(typeof(LoopMetaEnum)))
            {
                segment.UpdateMemberValue(meta, props, metaDic);
            }
            return segment;
        }

        /// <summary>
        /// 初始化施工段 段起止点详情和距离详情
        /// </summary>
        /// <param name="endCellList">终止点cell列表</param>
        /// <param name="loopDetail">回路详情对象</param>
        /// <param name="Id">回路段id</param>
        /// <returns></returns>
        private void InitialLoopSegmentCellList(List<CellModelInfoForPoint> endCellList, LoopDetail loopDetail, string Id)
        {
            loopDetail.SegmentId = Id;
            // The length is the DISTANCE cell of the end point, so every detail of that point gets
            // the same length.
            loopDetail.LineLength = endCellList.GetFieldValueByProperty("DISTANCE");
            // For example StartCode "T1" and EndCode "T2" give the line name "T1-T2".
            loopDetail.LineName = loopDetail.StartCode + "-" + loopDetail.EndCode;
        }

        /// <summary>
        /// 保存回路调查信息
        /// </summary>
        /// <param name="segmentList">段信息集合</param>
        /// <param name="loopDetailList">回路信息集合</param>
        public void SaveLoopInfo(List<Segment> segmentList, List<LoopDetail> loopDetailList)
        {
            // Flattening gives each cell row a new Id and sets its MainId to the detail's
            // SegmentId.
            var segmentCellList = ConvertLoopDetailToSegmentList(loopDetailList);
            // Only the first detail's EndId is passed, so the list must not be empty (index 0
            // would throw) and all details are saved under that end point.
            SegmentDao.Instance().SaveSinglePointSegmentInfoByEndId(loopDetailList[0].EndId, segmentList, segmentCellList, "loop");
        }

        /// <summary>
        /// 回路转成保存数据集
        /// </summary>
        /// <param name="loopDetailList">回路详情列表</param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> ConvertLoopDetailToSegmentList(List<LoopDetail> loopDetailList)
        {
            var segmentCellList = new List<CellModelInfoForSegment>();
            for (int i = 0; i < loopDetailList.Count; i++)
            {
                // The explicit conversion gives the detail's fields as cell rows; the rows are
                // tagged in place before they are collected.
                var cellModelForLoop = (List<CellModelInfoForSegment>)loopDetailList[i];
                var segmentId = loopDetailList[i].SegmentId;
                foreach (var item in cellModelForLoop)
                {
                    item.MainId = segmentId;
                    // A fresh row Id is assigned on every call, so converting the same details
                    // twice yields different row ids.
                    item.Id = Guid.NewGuid().ToString("N");
                    segmentCellList.Add(item);
                }
            }
            return segmentCellList;
        }

        /// <summary>
        /// 获取回路调查点key-value集合
        /// </summary>
        /// <param name="surveyIds">调查Id集合</param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(List<string> surveyIds)
        {
            // Builds a quoted, comma-separated list for the DAO, doubling embedded quotes: ids a
            // and b'c become 'a','b''c'. A null id becomes two quotes with nothing between them.
            var str = string.Join(",", surveyIds.Select(c => "'" + c?.Replace("'", "''") + "'"));
            return CellModelForSegmentDao.Instance().GetCellModelInfoForSegmentList(str);
        }

        /// <summary>
        /// 获取回路调查点Key-value集合
        /// </summary>
        /// <param name="surveyId">调查点id</param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(string surveyId)
        {
            // A single id is quoted the same way as in the list overload, with embedded quotes
            // doubled.
            return CellModelForSegmentDao.Instance().GetCellModelInfoForSegmentList("'" + surveyId?.Replace("'", "''") + "'");
        }

        /// <summary>
        /// 获取调查段对应地图上的段数据
        /// </summary>
        /// <param name="surveyId">调查Id</param>
        /// <param name="reformFlag">是否改造</param>
        /// <returns></returns>
        public List<PolylineInfo> GetLineDetailsBySurveyId(string surveyId, int reformFlag)
        {
            var surveyList = CellModelForSegmentDao.Instance().GetCellLineDetailListBySurveyId(surveyId, reformFlag);
            // Rows are grouped by MainId, so each group holds the cells of one segment and gives
            // one PolylineInfo.
            var mainIdSegmentList = surveyList.GroupBy(x => x.MainId);
            var lineDetails = new List<PolylineInfo>();
            foreach (var item in mainIdSegmentList)
            {
                var list = item.AsEnumerable().ToList();
                // Only the start id, end id, end type and line voltage are read from the group;
                // the other cells are ignored.
                var detail = new PolylineInfo()
                {
                    StartId = list.GetFieldValueByProperty("START_ID"),
                    EndId = list.GetFieldValueByProperty("END_ID"),
                    EndType = list.GetFieldValueByProperty("END_TYPE"),
                    LineVoltage = list.GetFieldValueByProperty("LINE_VOLTAGE"),
                };
                lineDetails.Add(detail);
            }
            return lineDetails;
        }

        /// <summary>
        /// 根据调查Id更新loop起点编号
        /// </summary>
        /// <param name="pointId">调查id</param>
        /// <param name="cellModelList">调查点cellModel集合</param>
        public void UpdateLoopStartCode(string pointId, List<CellModelInfoForPoint> cellModelList)
        {
            // The code is taken from the point's own cells and then written as the start code of
            // every segment whose start id is this point.
            var startCode = PointTypeConsts.GetPointCode(cellModelList);
            CellModelForSegmentDao.Instance().UpdateStartCodeByStartId(startCode, pointId);
        }
        public void UpdateLoopStartType(PointInfo point)
        {
            // The stored type is mapped through PointTypes before it is written to the segments
            // that start at point.Id.
            var startType = PointTypeConsts.PointTypes[point.Type];
            CellModelForSegmentDao.Instance().UpdateStartTypeByStartId(point.Id, startType);
        }

        /// <summary>
        /// 根据参数批量构造基本段数据和段详情数据存储
        /// </summary>
        /// <param name="point">调查点</param>
        /// <param name="startCode">起始点编号</param>
        /// <param name="pointList">终止点列表</param>
        /// <param name="cellModelListForPoint">终止点cellModel列表</param>
        /// <param name="loopDetailList">回路详情列表</param>
        /// <returns></returns>
        public Dictionary<string, List<string>> BatchInitAndSaveCellModelForLoop(PointInfo point, string startCode, List<PointInfo> pointList, List<CellModelInfoForPoint> cellModelListForPoint, List<LoopDetail> loopDetailList)
        {
            var segmentList = new List<Segment>();
            var cellModelSegmentList = new List<CellModelInfoForSegment>();
            // The start of the whole route is the parent of the first end point; its type becomes
            // the first segment's start type.
            var pointInfo = _pointBll.FindPointInfo(pointList[0].Parent);
            var startType = pointInfo.Type;

            // The loop details are flattened once, and the same cells are passed as the template
            // for every end point.
            var loopCellModelList = ConvertLoopDetailToSegmentList(loopDetailList);
            var pointIdSegmentIdsDic = new Dictionary<string, List<string>>();
            // Each end point gets one Segment per loop detail: three points with two details make
            // six segments, and the dictionary maps each point id to its two segment ids.
            for (int i = 0; i < pointList.Count; i++)
            {
                var newSegment = new List<Segment>();
                for (int j = 0; j < loopDetailList.Count; j++)
                {
                    var segment = new Segment()
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        SurveyId = point.SurveyId,
                        Type = "loop",
                        ReformFlag = point.ReformFlag
                    };
                    newSegment.Add(segment);
                }
                segmentList.AddRange(newSegment);
                // An end point's cells are picked by MainId equal to that point's id.
                var endCellModelList = cellModelListForPoint.Where(x => x.MainId == pointList[i].Id).ToList();
                var endCode = PointTypeConsts.GetPointCode(endCellModelList);
                // Each end point needs a cell keyed SUREY_TIME; with none, FirstOrDefault returns
                // null and reading FormValue throws.
                var surveyTime = endCellModelList.FirstOrDefault(x => x.Key == "SUREY_TIME").FormValue;
                // The first leg runs from point to pointList[0], and later legs run between
                // consecutive points, so pointList must be in route order.
                var distanceLength = i == 0 ? CoordinateUtils.CalCoodinateDistance(point.Latitude, point.Longitude, pointList[0].Latitude, pointList[0].Longitude) : CoordinateUtils.CalCoodinateDistance(pointList[i - 1].Latitude, pointList[i - 1].Longitude, pointList[i].Latitude, pointList[i].Longitude);
                var newCellModelInfoForSegment = InitCellModelForNextSegment(pointList[i], endCode, startCode, startType, distanceLength, surveyTime, newSegment, loopCellModelList);
                // The end code and type become the start of the next leg, linking the segments
                // into a chain.
                startCode = endCode;
                startType = pointList[i].Type;
                cellModelSegmentList.AddRange(newCellModelInfoForSegment);
                // A point id repeated in pointList makes Add throw before the save below, so
                // nothing from the batch is written.
                pointIdSegmentIdsDic.Add(pointList[i].Id, newSegment.Select(x => x.Id).ToList());
            }
            // Segments and cells for the whole batch are written in one call after every point has
            // been built.
            SegmentDao.Instance().SaveSegmentInfoAndDetail(segmentList, cellModelSegmentList);
            return pointIdSegmentIdsDic;
        }

        /// <summary>
        /// 根据终止点ids获取相关回路段数据
        /// </summary>
        /// <param name="endIds">终止点</param>
        /// <returns></returns>
        public List<PolylineInfo> GetLineDetailsByEndIds(List<string> endIds)
        {
            var segmentCells = CellModelForSegmentDao.Instance().GetCellLineDetailListByEndIds(endIds);
            // Works like GetLineDetailsBySurveyId, but the cells are fetched by end point ids and
            // each MainId group becomes one PolylineInfo.
            var mainIdSegmentList = segmentCells.GroupBy(x => x.MainId);
            var lineDetails = new List<PolylineInfo>();
            foreach (var item in mainIdSegmentList)
            {
                var list = item.AsEnumerable().ToList();
                var detail = new PolylineInfo()
                {
                    StartId = list.GetFieldValueByProperty("START_ID"),
                    EndId = list.GetFieldValueByProperty("END_ID"),
                    EndType = list.GetFieldValueByProperty("END_TYPE"),
                    LineVoltage = list.GetFieldValueByProperty("LINE_VOLTAGE"),
                };
                lineDetails.Add(detail);
            }
            return lineDetails;
        }

        /// <summary>
        /// 根据回路详情数据集获取联动数据集
        /// </summary>
        /// <param name="loopDetails">回路详情数据集</param>
        /// <param name="listLinkage">传入集合，映射key值</param>
        /// <returns></returns>
        public ObservableCollection<LinkDetailModel> GetLinkageDataByLoops(List<LoopDetail> loopDetails, List<LinkageModel> listLinkage)
        {
            var linkageDataDicList = new ObservableCollection<LinkDetailModel>();
            foreach (var loopDetail in loopDetails)
            {
                // Each detail is converted to its cell rows; the entry is keyed by SegmentId so it
                // can be matched back later.
                var cellModelForLoop = (List<CellModelInfoForSegment>)loopDetail;
                LinkDetailModel lkm = new LinkDetailModel();
                lkm.Key = loopDetail.SegmentId;
                lkm.LinkDictionary = new Dictionary<string, string>();
                foreach (var itemSource in listLinkage)
                {
                    // Every linkage picker key reads the field of the same name; a key repeated in
                    // listLinkage makes Add throw.
                    lkm.LinkDictionary.Add(itemSource.pickerKey.formValue, cellModelForLoop.GetFieldValueByProperty(itemSource.pickerKey.formValue));
                }
                linkageDataDicList.Add(lkm);
            }
            return linkageDataDicList;
        }

        /// <summary>
        /// 构造回路段信息
        /// </summary>
        /// <param name="surveyId">调查Id</param>
        /// <param name="reformFlag">改造标识</param>
        /// <param name="loopDetailList">回路详情列表</param>
        /// <returns></returns>
        public List<Segment> FillSegmentListInfo(string surveyId, int reformFlag, List<LoopDetail> loopDetailList)
        {
            var segmentList = new List<Segment>();
            foreach (var item in loopDetailList)
            {
                // The detail's SegmentId is used as the Segment id, which keeps it equal to the
                // MainId that its cells get when converted.
                var segment = InitialSegmentInfo(surveyId, "loop", item.SegmentId, reformFlag);
                segmentList.Add(segment);
            }
            return segmentList;
        }

        /// <summary>
        /// 更新起点点位信息
        /// </summary>
        /// <param name="segment"></param>
        public void UpdateStartPointInfoBySegmentDetail(LoopDetail segment)
        {
            // Passes the whole detail to the DAO, which updates the start point fields of the
            // segments that end at its end point.
            CellModelForSegmentDao.Instance().UpdateSegmentStartPointInfoByEndId(segment);
        }

        /// <summary>
        /// 根据段明细修改段长度
        /// </summary>
        /// <param name="polylineInfo">段对象</param>
        /// <param name="lineLength">距离</param>
        public void UpdateSegmentDetail(PolylineInfo polylineInfo, string lineLength)
        {
            // Only the EndId of polylineInfo is used; the length is set on the segments that end
            // at that point.
            CellModelForSegmentDao.Instance().UpdateLineLengthByEndId(polylineInfo.EndId, lineLength);
        }

        /// <summary>
        /// 编辑点位时保存回路段数据
        /// </summary>
        /// <param name="point">点位对象</param>
        /// <param name="cellModelList">cell集合</param>
        /// <param name="loopDetailList">回路段集合</param>
        public void SaveLoopWhenEditPoint(PointInfo point, List<CellModelInfoForPoint> cellModelList, List<LoopDetail> loopDetailList)
        {
            // The start point is the edited point's parent; its cells and type supply the common
            // start fields.
            var startPointCellList = PointBLL.GetInstance().GetCellModelByMainId(point.Parent);
            var startType = PointBLL.GetInstance().FindPointInfo(point.Parent).Type;
            // Segments are built before the cells are filled, because the fill reads
            // segmentList[i].Id for each detail.
            var segmentList = FillSegmentListInfo(point.SurveyId, point.ReformFlag, loopDetailList);
            loopDetailList = FillCellSegmentListInfo(startPointCellList, cellModelList, loopDetailList, segmentList, startType, point.Type);
            SaveLoopInfo(segmentList, loopDetailList);
        }

        /// <summary>
        /// 根据联动数据集和itemSource集获取回路段集合
        /// </summary>
        /// <param name="linkageDataDicList"></param>
        /// <param name="itemSource"></param>
        /// <returns></returns>
        public List<LoopDetail> GetCellModelSegmentList(ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource)
        {
            List<LoopDetail> lds = new List<LoopDetail>();
            foreach (LinkDetailModel ldm in linkageDataDicList)
            {
                var list = new List<CellModelInfoForSegment>();
                foreach (KeyValuePair<string, string> item in ldm.LinkDictionary)
                {
                    // Every dictionary key must match a picker key in itemSource; with no match,
                    // Find returns null and the next line throws.
                    var obj = itemSource.Find(x => x.pickerKey.formValue == item.Key);
                    var cmisfs = new CellModelInfoForSegment()
                    {
                        Key = obj.pickerKey.formValue,
                        FormLabel = obj.pickerKey.formLabel,
                        FormValue = item.Value
                    };
                    list.Add(cmisfs);
                }
                // The cells are converted to a LoopDetail, the link key is restored as its
                // SegmentId, and a copy is stored.
                var loopDetail = (LoopDetail)list;
                loopDetail.SegmentId = ldm.Key;
                lds.Add(loopDetail.CopyModel());
            }
            for (int i = 0; i < lds.Count; i++)
            {
                // Sort is renumbered from list position, "0", "1" and so on, so the order of
                // linkageDataDicList becomes the saved order.
                lds[i].Sort = i.ToString() ?? "";
            }
            return lds;
        }

        /// <summary>
        /// 更新起始段编号信息
        /// </summary>
        /// <param name="cellModelForPointCodes">调查点对应的cell集合</param>
        public void UpdateUnionStartAndEndCode(List<CellModelInfoForPoint> cellModelForPointCodes)
        {
            // Passes the point cells to the DAO, which updates the start and end codes stored on
            // segments.
            CellModelForSegmentDao.Instance().UpdateUnionStartAndEndCode(cellModelForPointCodes);
        }

        /// <summary>
        /// 批量更新回路信息
        /// </summary>
        /// <param name="list">cell集合</param>
        public void InsertAll(List<CellModelInfoForSegment> list)
        {
            // Inserts the given cell rows as they are, with no id or MainId changes.
            CellModelForSegmentDao.Instance().InsertAll(list);
        }

        /// <summary>
        /// 根据调查点Ids获取回路集合
        /// </summary>
        /// <param name="segmentList">cell集合</param>
        /// <returns></returns>
        public List<LoopDetail> GetLoopListByPointIds(List<CellModelInfoForSegment> segmentList)
        {
            // The same SORT-based grouping as GetLoopListInfoByPoint, but over rows the caller
            // supplies, and an empty result is returned without a default.
            var loopDetailList = new List<LoopDetail>();
            var sortlist = segmentList.FindAll(x => x.Key == "SORT").OrderBy(x => x.FormValue);
            foreach (var item in sortlist)
            {
                var segmentInfo = (LoopDetail)segmentList.GetDynamicModelListByProperty(item.MainId, "MainId");
                loopDetailList.Add(segmentInfo.CopyModel());
            }
            return loopDetailList;
        }

        /// <summary>
        /// 根据调查点Id数据集获取回路调查点Key-value数据集
        /// </summary>
        /// <param name="pointIds">调查点Id集合</param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetSegmentCellByPointIds(List<string> pointIds)
        {
            // Fetches the loop cell rows of segments whose end id is in pointIds.
            return CellModelForSegmentDao.Instance().SelectCellModelListByEndIds(pointIds);
        }

        /// <summary>
        /// 根据调查点Id获取回路调查点Key-value数据集
        /// </summary>
        /// <param name="pointId">调查点Id</param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetSegmentCellByPointId(string pointId)
        {
            // Fetches the loop cell rows of segments that end at the single pointId.
            return CellModelForSegmentDao.Instance().SelectCellModelListByEndId(pointId);
        }

        /// <summary>
        /// 当前端点名称编号更新后，更新当前已调查点的起点名称编号
        /// </summary>
        /// <param name="loopDetailList">回路段数据集合</param>
        public void UpDateBatchSetLoops(List<LoopDetail> loopDetailList)
        {
            // Flattening assigns new row Ids and sets MainId to each SegmentId before the batch
            // update is sent.
            var list = ConvertLoopDetailToSegmentList(loopDetailList);
            CellModelForSegmentDao.Instance().UpdateBatchSetLoops(list);
        }
    }
}
