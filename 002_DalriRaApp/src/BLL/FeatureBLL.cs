/*
 * Serves feature points, which have no code generation, parent distance or segment saving in this
 * class. InitSelectValue fills dropdown-backed members from the "featureMeta" group.
 * GetImageNameByFeatureType maps a type key to an icon name. The remaining methods reload a
 * feature from its stored field rows and reduce those rows to a survey summary or a list row.
 * GetNameCode fixes the type and field used by PileBase.GetPointNameCode.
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
    public class FeatureBLL : PileBase, IFeatureBLL
    {
        private static readonly FeatureBLL _instance = new FeatureBLL();

        public static FeatureBLL GetInstance()
        {
            return _instance != null ? _instance : new FeatureBLL();
        }

        #region 初始化页面下拉框Individual

        /// <summary>
        /// Same reflection pass as ElectricBLL.InitSelectValue, over FeatureMetaEnum, and it never
        /// forces initial values.
        /// </summary>
        public void InitSelectValue(FeatureDetail featureDetail)
        {
            Dictionary<string, List<PullDownListEntity>> dicSelectList = new Dictionary<string, List<PullDownListEntity>>();
            dicSelectList = MetaDataUtils.GetSurveyMetaDataByGroup("featureMeta");
            var lstProp = featureDetail.GetType().GetRuntimeProperties();
            foreach (FeatureMetaEnum value in Enum.GetValues(typeof(FeatureMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(featureDetail, value, lstProp, dicSelectList, false);
            }
        }
        /// <summary>
        /// Keys "1" to "10" each map to one image name. Any other key, including null, falls back
        /// to "normal", the same as "1".
        /// </summary>
        public string GetImageNameByFeatureType(string featureType)
        {
            string imageName = "normal";
            switch (featureType)
            {
                case "1":
                    imageName = "normal";
                    break;
                case "2":
                    imageName = "house";
                    break;
                case "3":
                    imageName = "hillside";
                    break;
                case "4":
                    imageName = "road";
                    break;
                case "5":
                    imageName = "river";
                    break;
                case "6":
                    imageName = "tree";
                    break;
                case "7":
                    imageName = "railway";
                    break;
                case "8":
                    imageName = "powerline";
                    break;
                case "9":
                    imageName = "communicationline";
                    break;
                case "10":
                    imageName = "cashcrop";
                    break;
            }
            return imageName;
        }
        #endregion

        #region 地物点编辑保存Individual

        public FeatureDetail GetFeatureDetailByMainId(PointInfo point)
        {
            // Every stored row for this point is converted to a FeatureDetail, and SureyTime is
            // set to the current time.
            var cellModelData = DAL.CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            var feature = (FeatureDetail)cellModelData;
            feature.SureyInfoId = point.SurveyId;
            feature.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return feature;
        }

        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            PointSurveyInfo pointSurveyInfo = new PointSurveyInfo();
            var cellModelList = _pointBll.GetCellModelByMainId(point.Id);
            pointSurveyInfo.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            pointSurveyInfo.FeatureHeight = cellModelList.GetFieldValueByProperty("HEIGHT", "Key", "FormValue");
            var featureType = cellModelList.GetFieldValueByProperty("FEATURE_TYPE", "Key", "FormValue");
            pointSurveyInfo.TypeValue = featureType;
            // The type label comes from the "DW" list of "featureMeta". It is null when that list
            // is missing; an unknown key yields the Value of the default pair.
            var featureTypes = MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DW");
            pointSurveyInfo.FeatureType = featureTypes != null ? featureTypes.FirstOrDefault(c => c.Key == featureType).Value : null;
            // Feature points show the feature layout and hide the edit layout, and no code, parent
            // or distance is filled.
            pointSurveyInfo.IsShowFeatureLayout = true;
            pointSurveyInfo.IsShowEditLayout = false;
            return pointSurveyInfo;
        }
        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            PointListEntity pointInfo = new PointListEntity();
            // Sort code and id come from the first row. The name comes from FEATURE_NAME, and the
            // type label comes from "DW" as in GetPointSurveyInfo. No state is set.
            pointInfo.SortCode = cellModelInfoList.FirstOrDefault().SortCode;
            pointInfo.PointCode = cellModelInfoList.GetFieldValueByProperty("FEATURE_NAME", "Key", "FormValue");
            pointInfo.PointId = cellModelInfoList.FirstOrDefault().MainId;
            string type = cellModelInfoList.GetFieldValueByProperty("FEATURE_TYPE", "Key", "FormValue");
            pointInfo.PointType = MetaDataUtils.GetSurveyMetaDataByKey(type, "featureMeta", "DW");
            return pointInfo;
        }
        #endregion
        public int GetNameCode(string surveyId)
        {
            // Fixes the type to "feature" and the field key to FEATURE_NAME, so callers pass only
            // the survey id.
            return GetPointNameCode(surveyId, "feature", "FEATURE_NAME");
        }
    }
}
