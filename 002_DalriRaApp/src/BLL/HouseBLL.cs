/*
 * Business logic for house-meter points and their crossarm variant. It builds a HouseDetail for a
 * new point, inheriting form values from a parent of the same layer. It fills option fields from
 * "houseMeta" metadata by reflection and saves the point before updating its loop segments. It
 * also reads stored cell models back into survey and list views, mapping CROSSARM_* keys onto
 * their HOUSE_* counterparts. Parent lookups and code generation go through _pointBll.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.BLL
{
    public  class HouseBLL:PileBase,IHouseBLL
    {
        /// <summary>
        /// 单例(引用传递)
        /// </summary>
        /// <returns></returns>
        private static readonly HouseBLL _instance=new HouseBLL();
        public static HouseBLL GetInstance()
        {
            // Normally returns the instance created during type initialization; the fallback
            // builds a separate object that is not kept.
            return _instance ?? (new HouseBLL());
        }

        /// <summary>
        /// 添加，返回赋过值的实体
        /// </summary>
        /// <param name="baseDetail">实体</param>
        /// <param name="addPoint">上一点</param>
        public HouseDetail InitMain(PointDetail baseDetail, PointInfo addPoint)
        {
            HouseDetail house = (HouseDetail)baseDetail;
            // Points without a MainId, or already marked as existing, are returned unchanged, so
            // saved records never get a new code or inherited values.
            if (string.IsNullOrEmpty(house.MainId) || house.isExistence)
                return house;
            house.Parent = addPoint.Parent;
            house.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);
            // New points start with the default drop-line distance "50", stored as a string.
            house.Distance = "50";
            List<CellModelInfoForPoint> list = new List<CellModelInfoForPoint>();
            // Both an empty parent and "0" mean no parent. For example, Parent "0" gives an empty
            // parentType and an empty list, so the house is returned with only its code and
            // distance set.
            if (string.IsNullOrEmpty(house.Parent)||house.Parent=="0")
            {
                house.parentType = string.Empty;
            }
            else {
                var parent = _pointBll.FindPointInfo(addPoint.Parent);
                house.parentType = parent.Type;

                //判断是否是同一图层
                if (IsSamePointType(addPoint.Type, parent.Type))
                    list = _pointBll.GetCellModelByMainId(parent.Id);
            }
            if (list.Count > 0)
            {
                // A non-empty parent list replaces the house object with one built from the
                // parent's values, so the returned instance can differ from baseDetail.
                return InitHouseDetailSub(house, list);
            }
            return house;

        }

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="houseDetail"></param>
        /// <param name="inheritsHouseDetail"></param>
        /// <returns></returns>
        private HouseDetail InitHouseDetailSub(HouseDetail houseDetail, List<CellModelInfoForPoint> inheritsHouseDetail)
        {
            // The object built from the parent's cell models keeps the parent's attribute values;
            // the lines below overwrite its identity fields with the new point's values.
            HouseDetail ihd = (HouseDetail)inheritsHouseDetail;

            ihd.Parent = houseDetail.Parent;
            ihd.Code = houseDetail.Code;
            ihd.Remarks = houseDetail.Remarks;
            ihd.FilePath = houseDetail.FilePath;
            ihd.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The name is cleared so the new point does not repeat the parent's name.
            ihd.HouseName = string.Empty;
            ihd.parentType = houseDetail.parentType;
            // PointInfoId and MainId both take the new point's MainId, tying the inherited values
            // to the new point rather than the parent.
            ihd.PointInfoId = houseDetail.MainId;
            ihd.MainId = houseDetail.MainId;
            ihd.Distance = "50";
            ihd.isExistence = houseDetail.isExistence;
            return ihd;
        }

        /// <summary>
        /// 实体初始化原始数据
        /// </summary>
        /// <param name="house"></param>
        public void InitSelectValue(HouseDetail house)
        {
            Dictionary<string, List<PullDownListEntity>> dics = MetaDataUtils.GetSurveyMetaDataByGroup("houseMeta");
            // The property list is read once per object and reused for every enum value.
            var memberInfos = house.GetType().GetRuntimeProperties();

            foreach (HouseMetaEnum item in Enum.GetValues(typeof(HouseMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(house, item, memberInfos, dics, false);
            }

            // houseTableDetail must be non-null here, or GetType throws.
            var houseTableMemberInfos = house.houseTableDetail.GetType().GetRuntimeProperties();
            foreach (HouseMetaEnum item in Enum.GetValues(typeof(HouseMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(house.houseTableDetail, item, houseTableMemberInfos, dics, false);
            }
        }


        /// <summary>
        /// 获取户名，户主名
        /// </summary>
        /// <param name="surveyId">勘察Id</param>
        /// <returns></returns>
        public int GetNameCode(string surveyId)
        {
            int nameCode = GetPointNameCode(surveyId, "house", "HOUSE_NAME");
            int crossarmCode = GetPointNameCode(surveyId, "crossarm", "CROSSARM_CODE");
            // House names and crossarm codes share one sequence, so the larger value is returned.
            // For example, house 7 and crossarm 9 give 9.
            return nameCode > crossarmCode ? nameCode : crossarmCode;
        }

        public HouseDetail GetHouseDetailByMainId(PointInfo point)
        {
            //从线段面板跳转点
            var cellModelInfoList = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            // Keys are gathered before renaming. Each rename changes only the first matching
            // entry, so a crossarm record can be read as a house detail.
            var keys = cellModelInfoList.Select(x => x.Key).ToList();
            if (keys.Contains("CROSSARM_CODE")) cellModelInfoList.Find(x => x.Key == "CROSSARM_CODE").Key = "HOUSE_NAME";
            if (keys.Contains("CROSSARM_STATE")) cellModelInfoList.Find(x => x.Key == "CROSSARM_STATE").Key = "HOUSE_STATE";
            var houseDetail = (HouseDetail)cellModelInfoList;
            houseDetail.SureyInfoId = point.SurveyId;
            houseDetail.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return houseDetail;
        }

        /// <summary>
        /// 保存点，和线端数据
        /// </summary>
        /// <param name="cellModelList">点表单保存数据</param>
        /// <param name="point">点基本数据</param>
        /// <param name="loopDetailList">点的始端线段信息</param>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList)
        {
            // The point is stored first, so the loop updates below work against the saved cell
            // models.
            SavePointByDelThenInsert(point, cellModelList);

            LoopBLL.GetInstance().UpdateLoopStartCode(point.Id, cellModelList);
            LoopBLL.GetInstance().UpdateLoopStartType(point);

            // A point without a parent keeps no incoming segment, so segments ending at it are
            // removed; otherwise its segment is rebuilt from loopDetailList.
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
        /// 获取点详情信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            PointSurveyInfo pointInfo = new PointSurveyInfo();
            List<CellModelInfoForPoint> cellModelList = _pointBll.GetCellModelByMainId(point.Id);
            // An unknown point type yields the dictionary's default value rather than an error.
            pointInfo.PointType = Constant.PointTypeConsts.PointTypeDics.FirstOrDefault(c=>c.Key==point.Type).Value;
            pointInfo.IsShowCodeName = true;
            pointInfo.CodeName = "户主名";
            pointInfo.CodeValue = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPoint>(cellModelList, "HOUSE_NAME", "Key", "FormValue");
            // Crossarm points have no HOUSE_NAME, so a null result falls back to CROSSARM_CODE.
            if (pointInfo.CodeValue == null) pointInfo.CodeValue = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPoint>(cellModelList, "CROSSARM_CODE", "Key", "FormValue");
            pointInfo.DistanceLabel = "下户线长";
            pointInfo.Distance = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPoint>(cellModelList, "DISTANCE", "Key", "FormValue") ?? "0";
            string satyoParentKey = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPoint>(cellModelList, "PARENT", "Key", "FormValue");
            // The PARENT form value holds the parent's main id, which is turned into its display
            // code.
            pointInfo.Parent = _pointBll.GetPointCodeByMainId(satyoParentKey);
            return pointInfo;
        }

        /// <summary>
        /// 获取点列表实体
        /// </summary>
        /// <param name="cellModelInfoList"></param>
        /// <returns></returns>
        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            PointListEntity point = new PointListEntity();
            // The list must be non-empty; its first entry supplies the id, sort code and code
            // type.
            var model = cellModelInfoList.FirstOrDefault();
            point.PointId = model.MainId;
            point.SortCode = model.SortCode;
            string stauskey = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPointExtand>(cellModelInfoList, "HOUSE_STATE", "Key", "FormValue");

            //外部化修改/增加
            if (model.CodeType == "crossarm")
            {
                point.PointCode = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPointExtand>(cellModelInfoList, "CROSSARM_CODE", "Key", "FormValue");
                point.PointType = "进户线横担";
                stauskey = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPointExtand>(cellModelInfoList, "CROSSARM_STATE", "Key", "FormValue");
            }
            else
            {
                point.PointCode = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPointExtand>(cellModelInfoList, "HOUSE_NAME", "Key", "FormValue");
                point.PointType = "户表";
            }
            // Both kinds resolve their status through the same houseMeta "XHZT" group.
            point.PointState = MetaDataUtils.GetSurveyMetaDataByKey(stauskey, "houseMeta", "XHZT");
            
            return point;
        }

    }
}
