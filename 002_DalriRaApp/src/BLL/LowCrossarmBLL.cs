/*
 * Builds, loads, saves and summarises low crossarm point records; each record is held as a list of
 * key/value cell rows that is cast to and from a LowCrossarmDetail. InitMain prepares a new
 * detail: it assigns a point code and a crossarm code, and links the detail to a parent point.
 * When a low crossarm point already exists, InitMain copies that point's stored rows into the new
 * detail. SavePointAndSegment writes the point and then updates or removes the loop segment that
 * ends at it. GetPointSurveyInfo and GetPointListEntity read individual keys from the stored rows
 * to fill summary and list views.
 */
using DalriRa.App.Constant;
using DalriRa.App.CommonUtils;
using DalriRa.App.DAL;
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms.CaltadexMap;


namespace DalriRa.App.BLL
{
    public class LowCrossarmBLL : PileBase, ILowCrossarmBLL
    {
        public LowCrossarmBLL() { }
        /// <summary>
        /// Shared instance, created when the class is initialized. The constructor is public, so
        /// callers may also build separate instances.
        /// </summary>
        private static readonly LowCrossarmBLL _instance = new LowCrossarmBLL();

        /// <summary>
        /// 获取LowCrossarmBLL实例
        /// </summary>
        /// <returns></returns>
        public static LowCrossarmBLL GetInstance()
        {
            return _instance ?? new LowCrossarmBLL();
        }
        /// <summary>
        /// 低压横担初始化主表信息
        /// </summary>
        /// <param name="baseDetail"></param>
        /// <param name="addPoint"></param>
        /// <param name="lastEditPoint"></param>
        /// <returns></returns>
        public LowCrossarmDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint)
        {
            // Only prepare details that are not already saved. An existing detail is returned
            // untouched, so its stored codes and parent link are kept.
            LowCrossarmDetail lowCrossarm = (LowCrossarmDetail)baseDetail;
            if (lowCrossarm.isExistence)
            {
                return lowCrossarm;
            }
            lowCrossarm.Parent = addPoint.Parent;
            lowCrossarm.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);
            string basePileCode = string.Empty;
            List<CellModelInfoForPoint> maxBasePileList = new List<CellModelInfoForPoint>();
            // The stored rows of the point that GetMaxCodePoint returns for this survey, reform
            // flag and "lowCrossarm" type become the template for the new detail. If that call
            // returns null, the list stays empty and nothing is inherited.
            PointInfo maxCodePointBase = _pointBll.GetMaxCodePoint(addPoint.SurveyId, addPoint.ReformFlag, "lowCrossarm");
            if (maxCodePointBase != null)
                maxBasePileList = _pointBll.GetCellModelByMainId(maxCodePointBase.Id);
            // An empty parent or "0" both mean "no parent". In that case the base pile code comes
            // from the last edited point, and parent type and distance are left empty.
            if (string.IsNullOrEmpty(lowCrossarm.Parent) || lowCrossarm.Parent == "0")
            {
                lowCrossarm.parentType = string.Empty;
                lowCrossarm.Distance = string.Empty;
                basePileCode = GetBasePileCode(lastEditPoint, addPoint.SurveyId, addPoint.ReformFlag);
            }
            else
            {
                PointInfo pointInfoParent = _pointBll.FindPointInfo(addPoint.Parent);

                lowCrossarm.parentType = pointInfoParent.Type;
                // The distance from the parent is computed from the two points' coordinates and
                // stored as text.
                lowCrossarm.Distance = CoordinateUtils.CalCoodinateDistance(new Coordinate(addPoint.Latitude, addPoint.Longitude)
                   , new Coordinate(pointInfoParent.Latitude, pointInfoParent.Longitude)).ToString();
                // With a parent, the base pile code is taken from the parent point instead of the
                // last edited point.
                basePileCode = GetBasePileCode(pointInfoParent, addPoint.SurveyId, addPoint.ReformFlag);
                lowCrossarm.LoopNumber = "1";
            }
            // The crossarm code is derived from the base pile code chosen in the branch above, so
            // that branch must run first.
            lowCrossarm.CrossarmCode = GenUsefulPileCode(addPoint.SurveyId, basePileCode, addPoint.ReformFlag);
            if (maxBasePileList.Count > 0)
            {
                // The inherited detail replaces this one, but InitLowCrossarmDetailSub first
                // copies the codes, parent link and distance into it.
                return InitLowCrossarmDetailSub(lowCrossarm, maxBasePileList);
            }
            return lowCrossarm;
        }
        /// <summary>
        /// 低压横担搜缩
        /// </summary>
        /// <param name="lowCrossarm"></param>
        /// <param name="isForcedInitial"></param>
        public void InitSelectValue(PointDetail lowCrossarm, bool isForcedInitial = false)
        {
            lowCrossarm = (LowCrossarmDetail)lowCrossarm;
            Dictionary<string, List<PullDownListEntity>> metaDataDictionary = MetaDataUtils.GetSurveyMetaDataByGroup("lowCrossarmMeta");
            var metaMemberInfos = lowCrossarm.GetType().GetRuntimeProperties();//用于获取字段名称，为下面从测量信息里获取元数据为服务

            foreach (LowCrossarmMetaEnum pointType in System.Enum.GetValues(typeof(LowCrossarmMetaEnum)))
            {
                // Every value of LowCrossarmMetaEnum is applied against the "lowCrossarmMeta"
                // group. isForcedInitial is passed through to UpdateMemberValue unchanged.
                ReflexUtils.UpdateMemberValue(lowCrossarm, pointType, metaMemberInfos, metaDataDictionary, isForcedInitial);

                
            }
        }
        /// <summary>
        /// 低压横担继承明细
        /// </summary>
        /// <param name="lowCrossarmDetail"></param>
        /// <param name="inheritsLowCrossarmDetail"></param>
        /// <returns></returns>
        private LowCrossarmDetail InitLowCrossarmDetailSub(LowCrossarmDetail lowCrossarmDetail, List<CellModelInfoForPoint> inheritsLowCrossarmDetail)
        {
            // Starts from the template point's rows and overwrites only the identity and position
            // fields with values from the freshly prepared detail. Other surveyed attributes carry
            // over.
            LowCrossarmDetail addLowCrossarmInfo = (LowCrossarmDetail)inheritsLowCrossarmDetail;
            addLowCrossarmInfo.CrossarmCode = lowCrossarmDetail.CrossarmCode;
            if (string.IsNullOrEmpty(lowCrossarmDetail.Parent) || lowCrossarmDetail.Parent == "0")
            {
                // Without a parent, the inherited loop number is cleared. With a parent, the
                // template's loop number is kept, not the "1" that InitMain set on the fresh
                // detail.
                addLowCrossarmInfo.LoopNumber = null;
            }
            addLowCrossarmInfo.Parent = lowCrossarmDetail.Parent;
            addLowCrossarmInfo.parentType = lowCrossarmDetail.parentType;
            // PointInfoId and MainId both take the new detail's MainId, so the copied rows belong
            // to the new point rather than the template.
            addLowCrossarmInfo.PointInfoId = lowCrossarmDetail.MainId;
            addLowCrossarmInfo.MainId = lowCrossarmDetail.MainId;
            addLowCrossarmInfo.Code = lowCrossarmDetail.Code;
            addLowCrossarmInfo.Remarks = string.Empty;
            addLowCrossarmInfo.FilePath = string.Empty;
            // The survey time is reset to now, in year-month-day 24-hour format. Remarks and file
            // path are cleared so they are not copied from the template.
            addLowCrossarmInfo.SureyTime =  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            addLowCrossarmInfo.Distance = lowCrossarmDetail.Distance;
            addLowCrossarmInfo.isExistence = lowCrossarmDetail.isExistence;
            addLowCrossarmInfo.CrossarmType = lowCrossarmDetail.CrossarmType;
            addLowCrossarmInfo.Altitude = lowCrossarmDetail.Altitude;
            return addLowCrossarmInfo;
        }
        /// <summary>
        /// 获取低压横担详细信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public LowCrossarmDetail GetLowCrossarmDetailByMainId(PointInfo point)
        {
            // Loads every cell row whose MainId equals the point id and converts the rows into a
            // detail. The survey time is then refreshed to the current time, not the stored value.
            List<CellModelInfoForPoint> cellModelInfoList = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            LowCrossarmDetail lowCrossarmDetail = (LowCrossarmDetail)cellModelInfoList;
            lowCrossarmDetail.SureyInfoId = point.SurveyId;
            lowCrossarmDetail.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return lowCrossarmDetail;
        }
        /// <summary>
        /// 保存更新点信息和段信息
        /// </summary>
        /// <param name="point"></param>
        /// <param name="cellModelList"></param>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList)
        {
            SaveSinglePointInfo(point, cellModelList);
            // The loop start code is updated on every save. Which end segment is handled next
            // depends on whether the point has a parent.
            LoopBLL.GetInstance().UpdateLoopStartCode(point.Id, cellModelList); //更新 loop 开端地址
            if (!point.IsExistParent)
            {
                // A point without a parent can no longer terminate a segment, so any segment
                // ending at it is deleted.
                LoopBLL.GetInstance().DeleteSegmentByEndId(point.Id); // 删除线段
            }
            else
            {
                LoopBLL.GetInstance().SaveLoopWhenEditPoint(point, cellModelList, loopDetailList);// 更新 loop 结束端地址
            }
        }
        /// <summary>
        /// 获取点摘要信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            PointSurveyInfo pointSurvey = new PointSurveyInfo();
            List<CellModelInfoForPoint> cellModelInfoList = _pointBll.GetCellModelByMainId(point.Id);
            // Maps the point type to its display name. An unknown type yields the dictionary's
            // default value.
            pointSurvey.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value; ;
            pointSurvey.IsShowCodeName = true;
            pointSurvey.CodeValue = PointTypeConsts.GetPointCode(cellModelInfoList);
            pointSurvey.TypeValue = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "LOW_CROSSARM_TYPE", PointCellModelInfoPropertyConsts.Key, PointCellModelInfoPropertyConsts.FormValue);
            // Only this field reads FormLabel instead of FormValue, so it gives the label text of
            // the distance row.
            pointSurvey.DistanceLabel = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, PointDescPropertyConsts.DISTANCE, PointCellModelInfoPropertyConsts.Key, PointCellModelInfoPropertyConsts.FormLabel);
            string parentId = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, PointDescPropertyConsts.PARENT, PointCellModelInfoPropertyConsts.Key, PointCellModelInfoPropertyConsts.FormValue);
            pointSurvey.Parent = _pointBll.GetPointCodeByMainId(parentId);
            PointInfo pointInfo = _pointBll.FindPointInfo(parentId);
            // The distance is left empty when no parent point is found for the stored parent id.
            pointSurvey.Distance = pointInfo != null && point != null ? CoordinateUtils.CalCoodinateDistance(pointInfo.Latitude, pointInfo.Longitude, point.Latitude, point.Longitude).ToString() : string.Empty;
            pointSurvey.SwitchType = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, PointDescPropertyConsts.SWITCHGEAR_TYPE, PointCellModelInfoPropertyConsts.Key, PointCellModelInfoPropertyConsts.FormValue);
            return pointSurvey;
        }
        /// <summary>
        /// 获取点列表信息
        /// </summary>
        /// <param name="cellModelInfoList"></param>
        /// <returns></returns>
        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            PointListEntity pointListModel = new PointListEntity();
            // The list must not be empty: its first row supplies the sort code and the main id.
            pointListModel.SortCode = cellModelInfoList.FirstOrDefault().SortCode;
            pointListModel.PointCode = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "LOW_CROSSARM_CODE", PointCellModelInfoPropertyConsts.Key, PointCellModelInfoPropertyConsts.FormValue);
            pointListModel.PointId = cellModelInfoList.FirstOrDefault().MainId;
            string typeValue = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "LOW_CROSSARM_TYPE", PointCellModelInfoPropertyConsts.Key, PointCellModelInfoPropertyConsts.FormValue);
            // The stored type and state keys are translated into display text through the
            // lowCrossarmMeta group entries named HDLX and HDZT.
            pointListModel.PointType = MetaDataUtils.GetSurveyMetaDataByKey(typeValue, "lowCrossarmMeta", "HDLX");
            string pointState = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "LOW_CROSSARM_STATE", PointCellModelInfoPropertyConsts.Key, PointCellModelInfoPropertyConsts.FormValue);
            pointListModel.PointState = MetaDataUtils.GetSurveyMetaDataByKey(pointState, "lowCrossarmMeta", "HDZT");
            return pointListModel;
        }
    }
}
