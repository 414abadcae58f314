/*
 * Builds and saves cable-point details in the survey's point hierarchy, using point, pile-code and
 * type helpers inherited from PileBase. InitMain fills a new cable from its parent, or from the
 * highest-coded point when it has no parent. It copies the model data of that point only when the
 * types match, through InitCableDetailSub. SavePointAndSegment stores the point and then keeps
 * loops, segments and passages in step. The rest of the class turns stored cell-model rows into
 * details, summaries and list entries, with select values read from the "cableMeta" metadata
 * group.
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
    public class CableBLL : PileBase, ICableBLL
    {
        private static readonly CableBLL _instance = new CableBLL();

        public static CableBLL GetInstance()
        {
            return _instance ?? new CableBLL();
        }

        public CableDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint)
        {
            CableDetail cableDetail = (CableDetail)baseDetail;
            // A cable already stored is returned as is, without recomputing codes, distance or
            // inherited data.
            if(cableDetail.isExistence)
            {
                return cableDetail;
            }
            cableDetail.Parent = addPoint.Parent;
            cableDetail.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);
            string basePileCode = string.Empty;
            List<CellModelInfoForPoint> cellModeOfSegment = new List<CellModelInfoForPoint>();
            // An empty parent or "0" both mean no parent. Then distance and parent type are blank,
            // and the pile code and inherited model come from the last edited point and the
            // highest-coded point.
            if (string.IsNullOrEmpty(cableDetail.Parent) || cableDetail.Parent == "0")
            {
                cableDetail.parentType = string.Empty;
                cableDetail.Distance = string.Empty;
                basePileCode = GetBasePileCode(lastEditPoint, addPoint.SurveyId, addPoint.ReformFlag);
                PointInfo maxCodePoint = _pointBll.GetMaxCodePoint(addPoint.SurveyId, addPoint.ReformFlag);
                if (IsSamePointType(addPoint.Type, maxCodePoint?.Type))//添加的点类型和其他点相同才继承模型数据
                    cellModeOfSegment = _pointBll.GetCellModelByMainId(maxCodePoint.Id);
            }
            else
            {
                PointInfo parent = _pointBll.FindPointInfo(cableDetail.Parent);
                cableDetail.parentType = parent.Type;
                // Distance is the coordinate distance from the new point to its parent, kept as a
                // string.
                cableDetail.Distance = CoordinateUtils.CalCoodinateDistance(new Coordinate(addPoint.Latitude, addPoint.Longitude), new Coordinate(parent.Latitude, parent.Longitude)).ToString();
                basePileCode = GetBasePileCode(parent, addPoint.SurveyId, addPoint.ReformFlag);
                // A cable with a parent starts at loop number "1", which InitCableDetailSub may
                // replace with an inherited value.
                cableDetail.LoopNumber = "1";
                if (IsSamePointType(addPoint.Type, parent.Type))//添加的点类型和其他点相同才继承模型数据
                    cellModeOfSegment = _pointBll.GetCellModelByMainId(parent.Id);

            }
            // The cable code is derived from the base pile code found in the branch above.
            cableDetail.CableCode = GenUsefulPileCode(addPoint.SurveyId, basePileCode, addPoint.ReformFlag);
            if (cellModeOfSegment.Count > 0)
            {
                // Inherited model rows replace the plain detail. Without them the detail keeps
                // only the fields set here.
                return InitCableDetailSub(cableDetail, cellModeOfSegment);
            }
            else
            {
                return cableDetail;
            }
        }
        public void InitSelectValue(PointDetail cable, bool isForcedInitial = false)
        {
            cable = (CableDetail)cable;
            // Each CableMetaEnum value is matched by reflection to a property of the detail and
            // given options from the "cableMeta" metadata. isForcedInitial is passed through to
            // each update.
            Dictionary<string, List<PullDownListEntity>> keyValueDic = MetaDataUtils.GetSurveyMetaDataByGroup("cableMeta");
            IEnumerable<PropertyInfo> runtimeProperties = RuntimeReflectionExtensions.GetRuntimeProperties(cable.GetType());
            foreach (CableMetaEnum item in Enum.GetValues(typeof(CableMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(cable, item, runtimeProperties, keyValueDic, isForcedInitial);
            }
        }


        private CableDetail InitCableDetailSub(CableDetail cableDetail, List<CellModelInfoForPoint> inheritsCableDetail)
        {
            // Starts from the inherited point's data and then overwrites identity, code, parent,
            // distance and time with the new point's values, so only descriptive fields carry
            // over.
            CableDetail retSubCable = (CableDetail)inheritsCableDetail;
            retSubCable.CableCode = cableDetail.CableCode;
            retSubCable.Parent = cableDetail.Parent;
            retSubCable.PointInfoId = cableDetail.MainId;
            retSubCable.MainId = cableDetail.MainId;
            retSubCable.Code = cableDetail.Code;
            retSubCable.Remarks = string.Empty;
            retSubCable.FilePath = string.Empty;
            retSubCable.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            retSubCable.Distance = cableDetail.Distance;
            retSubCable.isExistence = cableDetail.isExistence;
            retSubCable.parentType = cableDetail.parentType;
            // The inherited loop number is kept only when there is a parent and it is not empty.
            // Otherwise the new value is used, which is "1" with a parent and unset without one.
            if (string.IsNullOrEmpty(cableDetail.Parent) || cableDetail.Parent == "0" || string.IsNullOrEmpty(retSubCable.LoopNumber))
                retSubCable.LoopNumber = cableDetail.LoopNumber;
            retSubCable.Altitude = cableDetail.Altitude;
            return retSubCable;
        }

        /// <summary>
        /// 根据存储的数据构造点详细对象
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public CableDetail GetCableDetailByMainId(PointInfo point)
        {
            // Every stored cell-model row for the point is merged into one detail, with the survey
            // time set to now rather than read from storage.
            var cellModelInfos = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            CableDetail cableDetail = (CableDetail)cellModelInfos;
            cableDetail.SureyInfoId = point.SurveyId;
            cableDetail.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return cableDetail;
        }
        /// <summary>
        /// 保存点信息到本地数据库
        /// </summary>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail = null)
        {
            // The point is saved and the loop start code updated first. After that, a point with
            // no parent has the segments ending at it deleted, and a point with a parent has its
            // loop and passage saved.
            SaveSinglePointInfo(point, cellModelList);
            LoopBLL.GetInstance().UpdateLoopStartCode(point.Id, cellModelList);
            if (!point.IsExistParent)
            {
                LoopBLL.GetInstance().DeleteSegmentByEndId(point.Id);
            }
            else
            {
                LoopBLL.GetInstance().SaveLoopWhenEditPoint(point, cellModelList, loopDetailList);
                PassageBLL.GetInstance().SavePassageWhenEditPoint(point,cellModelList, passageDetail);
            }
        }

        /// <summary>
        /// 获取点相关信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            PointSurveyInfo pointSurveyInfo = new PointSurveyInfo();
            List<CellModelInfoForPoint> cellModelInfos = _pointBll.GetCellModelByMainId(point.Id);
            // The type's display name comes from the point-type dictionary and is null for a type
            // not listed.
            pointSurveyInfo.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            pointSurveyInfo.IsShowCodeName = true;
            pointSurveyInfo.CodeValue = PointTypeConsts.GetPointCode(cellModelInfos);
            pointSurveyInfo.DistanceLabel = DynamicModelUtils.GetFieldValueByProperty(cellModelInfos, "DISTANCE", "Key", "FormLabel");
            // The parent id is read from the PARENT row's FormValue and then used both for the
            // parent code and for looking up the parent's coordinates.
            string parentId = DynamicModelUtils.GetFieldValueByProperty(cellModelInfos, "PARENT", "Key", "FormValue");
            pointSurveyInfo.Parent = _pointBll.GetPointCodeByMainId(parentId);
            PointInfo parentPoint = _pointBll.FindPointInfo(parentId);
            // If the parent point is not found, the distance is an empty string instead of a
            // number.
            pointSurveyInfo.Distance = parentPoint == null || point == null ? string.Empty : CoordinateUtils.CalCoodinateDistance(parentPoint.Latitude, parentPoint.Longitude, point.Latitude, point.Longitude).ToString();
            return pointSurveyInfo;
        }

        /// <summary>
        /// 转变为线路元件排序需要的对象格式
        /// </summary>
        /// <param name="cellModelInfoList"></param>
        /// <returns></returns>
        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            PointListEntity entity = new PointListEntity();
            // The list must not be empty, since sort code and point id are read from its first
            // row.
            entity.SortCode = cellModelInfoList.FirstOrDefault().SortCode;
            entity.PointId = cellModelInfoList.FirstOrDefault().MainId;
            entity.PointCode = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "CABLE_CODE", "Key", "FormValue");
            string pointType = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "CABLE_TYPE", "Key", "FormValue");
            // Type and state are stored as keys and shown through the cableMeta "DLJLX" and
            // "DLJZT" metadata entries.
            entity.PointType = MetaDataUtils.GetSurveyMetaDataByKey(pointType, "cableMeta", "DLJLX");
            string pointState = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "CABLE_STATE", "Key", "FormValue");
            entity.PointState = MetaDataUtils.GetSurveyMetaDataByKey(pointState, "cableMeta", "DLJZT");
            return entity;
        }
    }
}
