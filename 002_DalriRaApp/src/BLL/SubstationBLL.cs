/*
 * Prepares, loads, saves and summarizes substation points, using the PileBase helpers together
 * with the shared point, loop and passage logic. InitMain gives a new substation a generated code
 * and, when a parent is set, a distance and a loop number inherited from a same-type parent or
 * defaulted to "1". SavePointAndSegment writes the point, then either drops segments ending at it
 * or updates its loop and passage segments. The read methods turn stored key/value cell rows into
 * survey and list views, showing the substation name as the displayed code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// 变电站BLL
    /// </summary>
    public class SubstationBLL : PileBase, ISubstationBLL
    {
        /// <summary>
        /// The loop and passage logic is obtained once, when this object is created.
        /// </summary>
        private IPassageBLL _passageBll = PassageBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();

        /// <summary>
        /// A single shared instance is created at type initialization and returned by GetInstance.
        /// </summary>
        private static readonly SubstationBLL _instance = new SubstationBLL();

        /// <summary>
        /// 获得单例对象
        /// </summary>
        /// <returns></returns>

        public static SubstationBLL GetInstance()
        {
            return _instance ?? new SubstationBLL();
        }

        /// <summary>
        /// Passes straight through to the name-code helper in PileBase.
        /// </summary>
        public int GetNameCode(string surveyId, string type, string key)
        {
            return GetPointNameCode(surveyId, type, key);
        }

        /// <summary>
        /// 返回变电站实体对象
        /// </summary>
        /// <param name="baseDetail">点位基础相关实体</param>
        /// <param name="addPoint">新增点位属性</param>
        /// <returns></returns>      
        public SubstationDetail InitMain(PointDetail baseDetail, PointInfo addPoint)
        {
            SubstationDetail substation = (SubstationDetail)baseDetail;
            // Existing points come back unchanged, without a new code or survey id.
            if (substation.isExistence) { return substation; };//点位已存在，返回substation

            substation.Parent = addPoint.Parent;
            substation.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);
            // A null, empty or "0" parent means a root point, which gets no parent type and no
            // distance.
            if (string.IsNullOrEmpty(substation.Parent) || substation.Parent == "0")
            {
                substation.parentType = string.Empty;
                substation.Distance = string.Empty;

            }
            else
            {
                // The parent is expected to exist; its type and coordinates are read without a
                // null check.
                PointInfo point = _pointBll.FindPointInfo(substation.Parent);
                substation.parentType = point.Type;
                substation.Distance = CoordinateUtils.CalCoodinateDistance(new Coordinate(addPoint.Latitude, addPoint.Longitude), new Coordinate(point.Latitude, point.Longitude)).ToString();

                // The loop number defaults to "1", and only a same-type parent overrides it.
                substation.LoopNumber = "1";//新增上篇，默认参数值
                if (IsSamePointType(addPoint.Type, point.Type))
                {
                    // Reads the parent's stored LOOP_NUMBER cell, so a value such as "3" is
                    // inherited, and falls back to "1" when the cell is missing.
                    substation.LoopNumber = DynamicModelUtils.GetFieldValueByProperty(_pointBll.GetCellModelByMainId(point.Id), DeviceMetaEnum.LOOP_NUMBER.ToString(), "Key", "FormValue") ?? "1";//如果上篇点位属性与该点位类型一致,则继承该值,否则获取该点位的环号
                }
            }
            // The survey id is set in both branches, so every new substation carries its survey.
            substation.SureyInfoId = addPoint.SurveyId;
            return substation;
        }


        /// <summary>
        /// 获得变电站详细数据实体
        /// </summary>
        /// <param name="point">点位因子</param>
        /// <returns></returns>
        public SubstationDetail GetSubstationDetailByMainId(PointInfo point)
        {
            List<CellModelInfoForPoint> cellModelInfos = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);

            SubstationDetail res = (SubstationDetail)cellModelInfos;
            res.SureyInfoId = point.SurveyId;
            // Survey time is stamped with the current time on each load rather than read from
            // storage.
            res.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return res;
        }

        /// <summary>
        /// 保存点位以及片段信息
        /// </summary>
        /// <param name="cellModelList">点位cellmodel集合</param>
        /// <param name="point">点位因子（不含cellmodle）</param>
        /// <param name="loopDetailList">片段所需的数据因子</param>
        /// <param name="passageDetail">通道详细实体</param>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail)
        {
            // The point and its cells are saved before the loop start codes are updated from them.
            SaveSinglePointInfo(point, cellModelList);
            _loopBll.UpdateLoopStartCode(point.Id, cellModelList);
            // Without a parent, segments ending at this point are removed; with one, both loop and
            // passage segments are updated from the supplied details.
            if (!point.IsExistParent)
            {
                LoopBLL.GetInstance().DeleteSegmentByEndId(point.Id);
            }
            else
            {
                LoopBLL.GetInstance().SaveLoopWhenEditPoint(point, cellModelList, loopDetailList);//更新已有环段信息
                _passageBll.SavePassageWhenEditPoint(point, cellModelList, passageDetail);//更新已有排通道信息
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

            result.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            result.IsShowCodeName = true;

            // Unlike the rod version, no type or switch values are filled; CodeName is set to a
            // fixed label instead.
            result.CodeValue = PointTypeConsts.GetPointCode(cellModelInfos);
            result.DistanceLabel = DynamicModelUtils.GetFieldValueByProperty(cellModelInfos, DeviceMetaEnum.DISTANCE.ToString(), "Key", "FormLabel");

            string parentId = DynamicModelUtils.GetFieldValueByProperty(cellModelInfos, DeviceMetaEnum.PARENT.ToString(), "Key", "FormValue");
            result.Parent = _pointBll.GetPointCodeByMainId(parentId);

            PointInfo parentPoint = _pointBll.FindPointInfo(parentId);
            // Distance is recomputed from coordinates and left empty when the parent point is not
            // found.
            result.Distance = (parentPoint != null && point != null) ? CoordinateUtils.CalCoodinateDistance(parentPoint.Latitude, parentPoint.Longitude, point.Latitude, point.Longitude).ToString() : string.Empty;

            result.CodeName = "变电站名";
            return result;
        }

        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            PointListEntity pointListEntity = new PointListEntity();
            // Expects a non-empty list: an empty one makes FirstOrDefault return null, and reading
            // SortCode then throws.
            pointListEntity.SortCode = cellModelInfoList.FirstOrDefault().SortCode;
            pointListEntity.PointCode = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, SubstationMetaEnum.SUBSTATION_NAME.ToString(), "Key", "FormValue");
            pointListEntity.PointId = cellModelInfoList.FirstOrDefault().MainId;
            // The list entry shows the substation name as its code and a fixed text as its type,
            // with no metadata lookup.
            pointListEntity.PointType = "变电站";
            return pointListEntity;
        }

    }
}
