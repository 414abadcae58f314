/*
 * Builds, loads, saves and summarizes the detail entity of a rod-type point, sitting between the
 * UI and the point, loop and cell-model data layer through helpers inherited from PileBase.
 * InitMain prepares a new rod by choosing a reference point (the given parent, or otherwise the
 * highest-code point), generating its codes and, when that reference has the same point type,
 * copying its stored attributes through InitRodDetailSub. A saved rod goes through
 * SavePointAndSegment, which writes the point and then either removes segments ending at it or
 * rebuilds its loop segments. The remaining methods read the stored key/value cell rows back into
 * survey and list views.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.BLL
{
    public class RodBLL : PileBase, IRodBLL
    {
        /// <summary>
        /// One shared instance created at type initialization; GetInstance hands out this object,
        /// so every caller works with the same RodBLL.
        /// </summary>
        private static readonly RodBLL _instance = new RodBLL();
        /// <summary>
        /// 获得单例对象
        /// </summary>
        /// <returns></returns>
        public static RodBLL GetInstance()
        {
            return _instance ?? new RodBLL();
        }

        /// <summary>
        /// 返回接地极实体对象
        /// </summary>
        /// <param name="baseDetail">点位基础相关实体</param>
        /// <param name="addPoint">新增点位属性</param>
        /// <param name="lastEditPoint">上次编辑点位属性</param>
        /// <returns></returns>
        public RodDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint)
        {
            // The incoming detail must already be a RodDetail at runtime; otherwise this cast
            // throws InvalidCastException.
            RodDetail rod = (RodDetail)baseDetail;
            // Points flagged as existing keep their stored values; no codes are regenerated for
            // them.
            if (rod.isExistence) { return rod; };//点位已存在，返回rod

            rod.Parent = addPoint.Parent;
            // A new point code is generated per survey and reform flag before branching, so both
            // the parent and no-parent cases get one.
            rod.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);

            string origin = string.Empty;
            List<CellModelInfoForPoint> cellModelFromPoint = new List<CellModelInfoForPoint>();

            // Null, empty and "0" all mean no parent; InitRodDetailSub repeats this same test and
            // must stay in step with it.
            if (string.IsNullOrEmpty(rod.Parent) || rod.Parent == "0")
            {
                rod.parentType = string.Empty;
                rod.Distance = string.Empty;

                //以上篇新增的设备类型（如果最后一个编码点位同类型）作为父节点,否者比对编码最大的设备类型作为父节点
                origin = GetBasePileCode(lastEditPoint, addPoint.SurveyId, addPoint.ReformFlag);
                // With no parent, attributes are inherited from the point with the highest code in
                // the survey, and only when its type matches; when no such point exists, a null
                // type is passed to IsSamePointType.
                PointInfo referPointInfo = _pointBll.GetMaxCodePoint(addPoint.SurveyId, addPoint.ReformFlag);
                if (IsSamePointType(addPoint.Type, referPointInfo?.Type))
                    cellModelFromPoint = _pointBll.GetCellModelByMainId(referPointInfo.Id);
            }
            else
            {
                //以父节点信息作为上篇的属性继承依据
                PointInfo parentPoint = _pointBll.FindPointInfo(addPoint.Parent);
                // FindPointInfo is expected to return the parent here; its type and coordinates
                // are read without a null check.
                rod.parentType = parentPoint.Type;
                // Distance from the new point to its parent, stored as the text form of the value
                // from CalCoodinateDistance.
                rod.Distance = CoordinateUtils.CalCoodinateDistance(new Xamarin.Forms.CaltadexMap.Coordinate(addPoint.Latitude, addPoint.Longitude), new Xamarin.Forms.CaltadexMap.Coordinate(parentPoint.Latitude, parentPoint.Longitude)).ToString();
                origin = GetBasePileCode(parentPoint, addPoint.SurveyId, addPoint.ReformFlag);

                //新增上篇，默认参数值
                rod.LoopNumber = "1";
                rod.RodHeight = "10";

                //如果上篇点位属性与该点位类型一致,则继承该值，否则获取相应类型的记录并继承
                if (IsSamePointType(addPoint.Type, parentPoint.Type))
                    cellModelFromPoint = _pointBll.GetCellModelByMainId(parentPoint.Id);
            }
            // The rod code is derived by GenUsefulPileCode from the base pile code chosen above,
            // taken from either the parent or the last edited point.
            rod.RodCode = GenUsefulPileCode(addPoint.SurveyId, origin, addPoint.ReformFlag);

            // Inheritance happens only when the reference point had the same type and stored cell
            // rows; otherwise the fresh rod is returned with just its codes, parent and distance
            // set.
            if (cellModelFromPoint.Count > 0)
            {
                return InitRodDetailSub(rod, cellModelFromPoint);
            }
            else
            {
                return rod;
            }
        }

        /// <summary>
        /// 初始化上篇选择项
        /// </summary>
        /// <param name="rod">点位基础相关实体</param>
        /// <param name="isForcedInitial">强制初始化标记</param>
        public void InitSelectValue(PointDetail rod, bool isForcedInitial = false)
        {
            // Acts only as a type check: the cast throws when rod is not a RodDetail, and the
            // variable keeps its PointDetail static type.
            rod = (RodDetail)rod;
            Dictionary<string, List<PullDownListEntity>> selectMetaData = MetaDataUtils.GetSurveyMetaDataByGroup("rodMeta");
            IEnumerable<PropertyInfo> props = rod.GetType().GetRuntimeProperties();
            // For every RodMetaEnum member, ReflexUtils.UpdateMemberValue fills the matching
            // property of rod from the "rodMeta" option group, passing isForcedInitial through.
            foreach (RodMetaEnum rodMeta in Enum.GetValues(typeof(RodMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(rod, rodMeta, props, selectMetaData, isForcedInitial);
            }
        }

        /// <summary>
        /// 继承上篇下属接线盒属性
        /// </summary>
        /// <param name="rodDetail"></param>
        /// <param name="inheritsRodDetail"></param>
        /// <returns></returns>
        private RodDetail InitRodDetailSub(RodDetail rodDetail, List<CellModelInfoForPoint> inheritsRodDetail)
        {
            // Builds a fresh RodDetail from the inherited point's cell rows through an explicit
            // conversion from the list; the identity fields are then overwritten, so only
            // descriptive attributes carry over.
            RodDetail result = (RodDetail)inheritsRodDetail;

            result.RodCode = rodDetail.RodCode;
            //设置上篇编码为空，则环号也相应为空，否则获取默认值1
            if (string.IsNullOrEmpty(rodDetail.Parent) || rodDetail.Parent == "0")
            {
                result.LoopNumber = null;
            }
            else if (string.IsNullOrEmpty(result.Parent) || result.Parent == "0" || string.IsNullOrEmpty(result.LoopNumber))
            {
                result.LoopNumber = "1";
            }

            // Parent must be overwritten only after the loop-number check above, because that
            // check reads the inherited record's own Parent.
            result.Parent = rodDetail.Parent;
            result.parentType = rodDetail.parentType;
            result.PointInfoId = rodDetail.MainId;
            result.MainId = rodDetail.MainId;
            result.Code = rodDetail.Code;
            result.Remarks = string.Empty;

            result.FilePath = string.Empty;
            // Survey time is reset to the current local time as text in yyyy-MM-dd HH:mm:ss form.
            result.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            result.Distance = rodDetail.Distance;
            result.isExistence = rodDetail.isExistence;

            result.RodType = rodDetail.RodType;
            result.Altitude = rodDetail.Altitude;

            // Switch attributes are not inherited: switchgear is reset to "0" and its state, model
            // and broken flag are cleared.
            result.Switchgear = "0";
            result.SwitchState = null;
            result.SwitchModel = null;
            result.BrokenFlag = null;

            return result;
        }

        /// <summary>
        /// 获得接地极详细数据实体
        /// </summary>
        /// <param name="point">点位因子</param>
        /// <returns></returns>
        public RodDetail GetRodDetailByMainId(PointInfo point)
        {
            // All attribute rows stored for the point under its MainId are converted into one
            // RodDetail.
            List<CellModelInfoForPoint> cellModelInfos = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);

            RodDetail res = (RodDetail)cellModelInfos;
            res.SureyInfoId = point.SurveyId;
            // SureyTime is set to the current time rather than read from storage, so each load
            // stamps a new survey time.
            res.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return res;
        }

        /// <summary>
        /// 保存点位以及片段信息，设置环编码
        /// </summary>
        /// <param name="cellModelList">点位cellmodel集合</param>
        /// <param name="point">点位因子（不含cellmodle）</param>
        /// <param name="loopDetailList">片段所需的数据因子</param>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList)
        {
            // Order matters: the point and its cells are saved first, and only then is the loop
            // start code updated from the same cell list.
            SaveSinglePointInfo(point, cellModelList);

            LoopBLL.GetInstance().UpdateLoopStartCode(point.Id, cellModelList);

            // A point without a parent cannot end a segment, so segments ending at it are removed;
            // otherwise its loop segments are rebuilt from loopDetailList.
            if (!point.IsExistParent)
            {
                LoopBLL.GetInstance().DeleteSegmentByEndId(point.Id);
            }
            else
            {
                LoopBLL.GetInstance().SaveLoopWhenEditPoint(point, cellModelList, loopDetailList);
            }
        }

        /// <summary>
        /// 附属环数据赋值接口
        /// </summary>
        /// <param name="point">点位因子信息</param>
        /// <returns>返回附属环-实体接口</returns>
        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            PointSurveyInfo result = new PointSurveyInfo();
            List<CellModelInfoForPoint> cellModelInfos = _pointBll.GetCellModelByMainId(point.Id);

            // Looks up the display name of the point type; a type missing from PointTypeDics
            // yields the default value of the dictionary entry.
            result.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            result.IsShowCodeName = true;

            result.CodeValue = PointTypeConsts.GetPointCode(cellModelInfos);
            result.TypeValue = DynamicModelUtils.GetFieldValueByProperty(cellModelInfos, RodMetaEnum.ROD_TYPE.ToString(), "Key", "FormValue");
            result.DistanceLabel = DynamicModelUtils.GetFieldValueByProperty(cellModelInfos, RodMetaEnum.DISTANCE.ToString(), "Key", "FormLabel");

            // The parent is stored as a point id in the PARENT cell and is resolved twice: to a
            // code for display and to a point for the distance.
            string parentId = DynamicModelUtils.GetFieldValueByProperty(cellModelInfos, RodMetaEnum.PARENT.ToString(), "Key", "FormValue");
            result.Parent = _pointBll.GetPointCodeByMainId(parentId);

            PointInfo parentPoint = _pointBll.FindPointInfo(parentId);
            // Distance is recomputed from coordinates on every call and left empty when the parent
            // point cannot be found.
            result.Distance = (parentPoint != null && point != null) ? CoordinateUtils.CalCoodinateDistance(parentPoint.Latitude, parentPoint.Longitude, point.Latitude, point.Longitude).ToString() : string.Empty;

            result.SwitchType = DynamicModelUtils.GetFieldValueByProperty(cellModelInfos, RodMetaEnum.SWITCHGEAR_TYPE.ToString(), "Key", "FormValue");

            return result;
        }

        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            PointListEntity pointListEntity = new PointListEntity();
            // Expects a non-empty list: FirstOrDefault returns null for an empty one, and reading
            // SortCode then throws NullReferenceException.
            pointListEntity.SortCode = cellModelInfoList.FirstOrDefault().SortCode;
            pointListEntity.PointCode = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, RodMetaEnum.ROD_CODE.ToString(), "Key", "FormValue");
            pointListEntity.PointId = cellModelInfoList.FirstOrDefault().MainId;
            string pipeCode = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, RodMetaEnum.ROD_TYPE.ToString(), "Key", "FormValue");
            // The stored type and state codes are translated into display text through the
            // "rodMeta" metadata, each using the group given as the third argument.
            pointListEntity.PointType = MetaDataUtils.GetSurveyMetaDataByKey(pipeCode, "rodMeta", "GTLX");
            string pipeState = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, RodMetaEnum.ROD_STATE.ToString(), "Key", "FormValue");
            pointListEntity.PointState = MetaDataUtils.GetSurveyMetaDataByKey(pipeState, "rodMeta", "GTZT");
            return pointListEntity;
        }
    }
}
