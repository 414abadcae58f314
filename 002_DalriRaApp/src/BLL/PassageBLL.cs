/*
 * Builds and saves passage segments, the link records between a point and its parent. Each passage
 * is held as a list of segment cell rows that is cast to and from a PassageDetail keyed by
 * PassageId. New or inherited passages get their picker defaults from survey metadata. A passage
 * is filled from the start and end points' rows and then saved against its end point id.
 * BatchInitAndSaveCellModelForPassage chains segments through a run of imported points. The two
 * linkage methods convert a passage's picker values to a key/value dictionary and back.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;


namespace DalriRa.App.BLL
{
    public class PassageBLL : SegmentBase, IPassageBLL
    {
        /// <summary>
        /// Shared instance, created when the class is initialized.
        /// </summary>
        private static PassageBLL Instance = new PassageBLL();

        /// <summary>
        /// Point lookups used for parent types, coordinates and cell rows.
        /// </summary>
        private IPointBLL _pointBll = PointBLL.GetInstance();

        private PassageBLL()
        {
        }

        public static PassageBLL GetInstance()
        {
            return Instance == null ? new PassageBLL() : Instance;
        }

        /// <summary>
        /// 初始化默认问题
        /// </summary>
        /// <param name="passageDetail"></param>
        /// <param name="pointType"></param>
        public void InitialPassagePickerDefaultValue(PassageDetail passageDetail, string pointType)
        {
            // The metadata group is named by the caller. GetInheritsSegmentList and
            // GetNewPassageDetail pass the point type with SurveyMetaGroupConsts.Meta appended.
            Dictionary<string, List<PullDownListEntity>> metaDataDictionary = MetaDataUtils.GetSurveyMetaDataByGroup(pointType);
            var metaMemberInfos = passageDetail.GetType().GetRuntimeProperties();//用于获取字段名称，为下面从测量信息里获取元数据为服务
            foreach (PassageMetaEnum pointType1 in System.Enum.GetValues(typeof(PassageMetaEnum)))
            {
                // Every PassageMetaEnum value is applied with isForcedInitial false.
                ReflexUtils.UpdateMemberValue(passageDetail, pointType1, metaMemberInfos, metaDataDictionary, false);
            }
        }

        /// <summary>
        /// 获取通道详细信息
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public PassageDetail GetPassageInfoByPoint(string mainId, bool isExist = false)
        {
            // Loads the "passage" segment rows for the given main id.
            List<CellModelInfoForSegment> cellModelSegment = CellModelForSegmentDao.Instance().SelectCellModelList(mainId, "passage");
            PassageDetail passageDetail = (PassageDetail)cellModelSegment;
            if (!isExist)
                passageDetail.PassageId = Guid.NewGuid().ToString("N");
            return passageDetail;
        }

        /// <summary>
        /// 段信息初始化值（g5优化增加起始点类型和起始点类型判断）
        /// </summary>
        /// <param name="cellList"></param>
        /// <param name="passageDetail"></param>
        /// <returns></returns>
        public PassageDetail FillCellSegmentListInfoPassage(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> cellList, PassageDetail passageDetail, Segment segment, string startType, string endType)
        {
            // The shared start/end segment values are computed first and then mapped onto the
            // passage. After that, the id and default name are set, which overwrites any value the
            // mapping copied.
            SegmentDetail segmentDetail = InitialCommonSegmentCellList(startCellList, cellList, startType, endType);
            passageDetail = ((PassageDetail)passageDetail).ObjectAttrMapping(segmentDetail);
            InitialPassageSegmentCellList((PassageDetail)passageDetail, segment.Id);

            return passageDetail;
        }

        /// <summary>
        /// 保存通道维护目录
        /// </summary>
        /// <param name="segment"></param>
        /// <param name="passageDetail"></param>
        public void SavePassageInfo(Segment segment, PassageDetail passageDetail)
        {
            List<Segment> segmentList = new List<Segment> { segment };
            List<CellModelInfoForSegment> cellModelSegmentList = ConvertPassageDetailToSegemntList(passageDetail);
            // Saves by end id, so the passage is tied to the point where the segment ends.
            SegmentDao.Instance().SaveSinglePointSegmentInfoByEndId(passageDetail.EndId, segmentList, cellModelSegmentList, "passage");
        }

        /// <summary>
        /// 初始化段信息
        /// </summary>
        /// <param name="passageDetail"></param>
        /// <param name="Id"></param>
        private void InitialPassageSegmentCellList(PassageDetail passageDetail, string Id)
        {
            passageDetail.PassageId = Id;
            // Example: start code "A01" and end code "A02" give the default name "A01-A02".
            passageDetail.PassageName = passageDetail.StartCode + "-" + passageDetail.EndCode; //设置默认值

        }

        /// <summary>
        /// 通道维护目录继承明细信息
        /// </summary>
        /// <param name="parentPointId"></param>
        /// <param name="pointType"></param>
        /// <param name="isExistence"></param>
        /// <returns></returns>
        public PassageDetail GetInheritsSegmentList(string parentPointId, string pointType, bool isExistence)
        {
            PassageDetail addPassageInfo = GetPassageInfoByPoint(parentPointId, isExistence);
            // When no end id is loaded, the passage has no saved end point, so picker defaults are
            // filled in. Loaded values are otherwise left as they are.
            if (addPassageInfo.EndId == null)
            {
                InitialPassagePickerDefaultValue(addPassageInfo, pointType + SurveyMetaGroupConsts.Meta);
            }
            return addPassageInfo;
        }

        /// <summary>
        /// 获取新增属性值
        /// </summary>
        /// <param name="pointType"></param>
        /// <returns></returns>
        public PassageDetail GetNewPassageDetail(string pointType)
        {
            PassageDetail newPassageDetail = new PassageDetail();
            newPassageDetail.PassageId = Guid.NewGuid().ToString("N");
            InitialPassagePickerDefaultValue(newPassageDetail, pointType + SurveyMetaGroupConsts.Meta);
            return newPassageDetail;
        }

        /// <summary>
        /// 将Passage单位段信息转变为段信息列表
        /// </summary>
        /// <param name="passageDetail"></param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> ConvertPassageDetailToSegemntList(PassageDetail passageDetail)
        {
            List<CellModelInfoForSegment> cellModelSegmentList = new List<CellModelInfoForSegment>();
            // Each row is stamped with the passage id as MainId and given a new row id. Saving the
            // same detail twice therefore writes different row ids.
            List<CellModelInfoForSegment> cellModelInfoPointList = (List<CellModelInfoForSegment>)passageDetail;
            string mainId = passageDetail.PassageId;
            foreach (CellModelInfoForSegment item in cellModelInfoPointList)
            {
                item.MainId = mainId;
                item.Id = Guid.NewGuid().ToString("N");
                cellModelSegmentList.Add(item);
            }
            return cellModelSegmentList;
        }

        /// <summary>
        ///  点位修改时对应的保存通道段
        /// </summary>
        /// <param name="point"></param>
        /// <param name="cellModelList"></param>
        /// <param name="passageDetail"></param>
        public void SavePassageWhenEditPoint(PointInfo point, List<CellModelInfoForPoint> cellModelList, PassageDetail passageDetail)
        {
            // The parent point is the segment's start: its rows and type supply the start side,
            // and the edited point supplies the end.
            List<CellModelInfoForPoint> cellList = PointBLL.GetInstance().GetCellModelByMainId(point.Parent);
            string startType = PointBLL.GetInstance().FindPointInfo(point.Parent).Type;
            // The segment is built with the passage's current id, so edits keep the same segment
            // id.
            Segment segment = InitialSegmentInfo(point.SurveyId, "passage", passageDetail.PassageId, point.ReformFlag);
            passageDetail = FillCellSegmentListInfoPassage(cellList, cellModelList, passageDetail, segment, startType, point.Type);
            SavePassageInfo(segment, passageDetail);
        }

        /// <summary>
        /// 设备导入点信息的时候对自动通道批量进行段保存
        /// </summary>
        /// <param name="point"></param>
        /// <param name="startCode"></param>
        /// <param name="pointList"></param>
        /// <param name="cellModelListForPoint"></param>
        /// <param name="passageDetail"></param>
        /// <returns></returns>
        public Dictionary<string, List<string>> BatchInitAndSaveCellModelForPassage(PointInfo point, string startCode, List<PointInfo> pointList, List<CellModelInfoForPoint> cellModelListForPoint, PassageDetail passageDetail)
        {
            List<Segment> segmentList = new List<Segment>();
            List<CellModelInfoForSegment> cellModelList = new List<CellModelInfoForSegment>();
            // Segments chain along pointList in order. The first segment's start type comes from
            // the parent of pointList[0], and pointList must not be empty.
            PointInfo pointInfo = _pointBll.FindPointInfo(pointList[0].Parent);
            string startType = pointInfo.Type;
            // One row template is converted once and reused for every segment in the chain.
            List<CellModelInfoForSegment> cellModelSegmentList = ConvertPassageDetailToSegemntList(passageDetail);
            Dictionary<string, List<string>> pointIdSegMainId = new Dictionary<string, List<string>>(); //pointId和segmentID对应关系
            for (int i = 0; i < pointList.Count; i++)
            {
                // Each point gets one new segment with its own GUID id.
                List<Segment> segmentInfoList = new List<Segment>{ new Segment {    //初始化段Id
                   Id = Guid.NewGuid().ToString("N"), SurveyId = point.SurveyId, Type = "passage", ReformFlag = point.ReformFlag} };  //段对象Segment
                segmentList.AddRange(segmentInfoList);
                var cellModelInfoForPoints = cellModelListForPoint.Where(x => x.MainId == pointList[i].Id).ToList();
                string endPointCode = PointTypeConsts.GetPointCode(cellModelInfoForPoints);
                // Every point needs a SUREY_TIME row; otherwise FirstOrDefault returns null and
                // reading FormValue throws.
                var surveyTime = cellModelInfoForPoints.FirstOrDefault(x => x.Key == "SUREY_TIME").FormValue;
                // The first segment runs from the given point to pointList[0]. Later segments run
                // from the previous point: for i = 2 the distance is pointList[1] to pointList[2].
                double distance = i == 0 ? CoordinateUtils.CalCoodinateDistance(point.Latitude, point.Longitude, pointList[0].Latitude, pointList[0].Longitude) : CoordinateUtils.CalCoodinateDistance(pointList[i - 1].Latitude, pointList[i - 1].Longitude, pointList[i].Latitude, pointList[i].Longitude);//距离计算
                List<CellModelInfoForSegment> initEndCellList = InitCellModelForNextSegment(pointList[i], endPointCode, startCode, startType, distance, surveyTime, segmentInfoList, cellModelSegmentList);
                // The end point of this segment becomes the start of the next, so codes and types
                // roll forward along the list.
                startCode = endPointCode;
                startType = pointList[i].Type;
                cellModelList.AddRange(initEndCellList);
                // Maps each point id to its segment ids. A point id that appears twice in the list
                // makes Add throw.
                pointIdSegMainId.Add(pointList[i].Id, segmentInfoList.Select(x => x.Id).ToList());
            }
            // All segments and rows are saved in one call after the loop, so nothing is written if
            // the loop throws.
            SegmentDao.Instance().SaveSegmentInfoAndDetail(segmentList, cellModelList); //保存
            return pointIdSegMainId;
        }

        /// <summary>
        /// g5优化联动，取得联动数据列表
        /// </summary>
        /// <param name="passageDetail"></param>
        /// <param name="listLinkage"></param>
        /// <returns></returns>
        public ObservableCollection<LinkDetailModel> GetLinkageDataByPassages(PassageDetail passageDetail, List<LinkageModel> listLinkage)
        {
            ObservableCollection<LinkDetailModel> linkageDataDicList = new ObservableCollection<LinkDetailModel>();
            List<CellModelInfoForSegment> cellModelInfoList = (List<CellModelInfoForSegment>)passageDetail;
            LinkDetailModel onLinkDicList = new LinkDetailModel();
            // Produces a single entry keyed by the passage id. It maps each linkage picker key to
            // that key's current value in the passage rows, and a duplicate picker key makes Add
            // throw.
            onLinkDicList.Key = passageDetail.PassageId;
            onLinkDicList.LinkDictionary = new Dictionary<string, string>();
            foreach (LinkageModel item in listLinkage)
            {
                onLinkDicList.LinkDictionary.Add(item.pickerKey.formValue, DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, item.pickerKey.formValue, SegmentCellModelInfoPropertyConsts.Key, SegmentCellModelInfoPropertyConsts.FormValue));
            }
            linkageDataDicList.Add(onLinkDicList);
            return linkageDataDicList;
        }

        /// <summary>
        /// 将联动信息转化为segment-list形式（取第一个值）
        /// </summary>
        /// <param name="linkageDataDicList"></param>
        /// <param name="itemSource"></param>
        /// <param name="passageDetail"></param>
        /// <returns></returns>
        public PassageDetail GetCellModelSegmentList(ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource, PassageDetail passageDetail)
        {
            // Only the first entry is used, so the list must not be empty. This reverses
            // GetLinkageDataByPassages.
            LinkDetailModel linkDictionary = linkageDataDicList.FirstOrDefault();
            List<CellModelInfoForSegment> cellModelList = new List<CellModelInfoForSegment>();
            foreach (KeyValuePair<string, string> item in linkDictionary.LinkDictionary)
            {
                // Each dictionary key must match a linkage picker key, which supplies the row
                // label; an unmatched key leaves linkageModel null.
                LinkageModel linkageModel = itemSource.Find(x => x.pickerKey.formValue == item.Key);
                CellModelInfoForSegment cellModel = new CellModelInfoForSegment() { Key = linkageModel.pickerKey.formValue, FormLabel = linkageModel.pickerKey.formLabel, FormValue = item.Value };
                cellModelList.Add(cellModel);
            }
            passageDetail = (PassageDetail)cellModelList;
            // The entry's key becomes the passage id, restoring the id that
            // GetLinkageDataByPassages used as the key.
            passageDetail.PassageId = linkDictionary.Key;
            return passageDetail;
        }
    }

}
