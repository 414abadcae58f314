/*
 * Converts a zone detail view model to and from key/value cell rows of the zone cell table, using
 * the configured ZoneInfoDetail attributes to pair view-model fields with database keys. Writing
 * merges label and value attributes with the same key into one cell per key. Reading builds the
 * model from the zone's own cells, then adds data from the zone's survey cells and survey record.
 * Survey state and voltage are turned into display text through metadata lookups, and the owning
 * company is derived from the design cells or the region cells. A shared instance is created
 * lazily.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;

namespace DalriRa.App.DAL
{
    /// <summary>
    /// 区段数据表和视图模型转换
    /// </summary>
    public class ZoneInfoTransform : IModelTransform<ZoneInfoDetail, CellModelInfoForZone>
    {
        private static ZoneInfoTransform _instance;

        private ZoneInfoTransform()
        {

        }
        public static ZoneInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ZoneInfoTransform();
            }
            return _instance;
        }

        /// <summary>
        /// An empty or missing attribute list yields an empty list, and field transforms never
        /// produce cells.
        /// </summary>
        public List<CellModelInfoForZone> GetPoFromVo(ZoneInfoDetail t)
        {
            List<CellModelInfoForZone> cellsList = new List<CellModelInfoForZone>();
            List<ModelTransformAttr> cellAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(ZoneInfoDetail));
            if (cellAttr != null && cellAttr.Count > 0)
            {
                CellModelInfoForZone cell = null;
                bool cellIsNew = false;
                foreach (ModelTransformAttr att in cellAttr)
                {
                    if (att.ModelType == ModelTransformType.FieldTransform)
                        continue;
                    cellIsNew = false;
                    // Keys are compared exactly here, so one cell gathers both the label and the
                    // value attribute of a key.
                    cell = cellsList.Find(z => z.Key == att.DalModelName);
                    if (cell == null)
                    {
                        cell = new CellModelInfoForZone();
                        cellIsNew = true;
                    }
                    SetValue(t, cell, att);
                    if (cellIsNew)
                    {
                        cellsList.Add(cell);
                    }
                }
                return cellsList;
            }
            else
                return cellsList;
        }

        /// <summary>
        /// 有DAL模型创建视图模型
        /// </summary>
        public ZoneInfoDetail GetVoFormPo(string mainId)
        {
            // mainId is the zone id: it selects the zone's cells here and the survey cells and
            // survey record below.
            List<CellModelInfoForZone> zoneList = CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", mainId);
            ZoneInfoDetail zoneInfo = GetZoneDetailVoFormPo(zoneList);
            zoneInfo.MainId = mainId;
            List<CellModelInfoForZone> surveyCellList = CellModelInfoForZoneDao.Instance().GetSurvryCellListByZoneId(mainId);
            // SurveyState, SurveyCoordType and SurveyStateLabel are read from the survey cells,
            // not the zone cells. A missing survey cell gives null here rather than an empty
            // string.
            string surveyState = GetSurveyCellValueByCellKey("SurveyState", surveyCellList);
            // State code "8" maps to fixed text without a metadata lookup. Any other code, null
            // included, is looked up in the survey metadata, and the raw code is kept in
            // SurveyStateValue.
            if (surveyState == "8")
            {
                zoneInfo.SurveyState = "已删除";
            }
            else
            {
                zoneInfo.SurveyState = MetaDataUtils.GetSurveyMetaDataByKey(surveyState, "surveyMeta", "KCZT");
            }
            // 勘察坐标
            zoneInfo.SurveyCoordType = GetSurveyCellValueByCellKey("SurveyCoordType", surveyCellList);
            // Voltage from the zone cells is a code at this point and is replaced by its display
            // text from the project metadata.
            zoneInfo.Voltage = MetaDataUtils.GetSurveyMetaDataByKey(zoneInfo.Voltage, "projectMeta", "DYDJ");
            // This replaces the caption InitVoLabel set with the label stored on the survey cell.
            zoneInfo.SurveyStateLabel = GetSurveyCellValueByCellKey("SurveyStateLabel", surveyCellList);

            SurveyInfo info = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", mainId).FirstOrDefault();
            // With no survey for the zone, SurveyId is null and IsSurveySubmited is 0; otherwise
            // they take the first survey's Id and Checked.
            zoneInfo.SurveyId = info?.Id;
            zoneInfo.IsSurveySubmited = info == null ? 0 : info.Checked;
            zoneInfo.SurveyStateValue = surveyState;
            return zoneInfo;
        }

        /// <summary>
        /// 通过有DAL模型创建视图模型
        /// </summary>
        public ZoneInfoDetail GetZoneDetailVoFormPo(List<CellModelInfoForZone> zoneList)
        {
            ZoneInfoDetail zoneInfo = new ZoneInfoDetail();
            // Labels come from configuration first, so an empty list still returns captions. The
            // GetValue calls below then replace each label with the cell's stored label, or with
            // an empty string when the cell is missing.
            InitVoLabel(zoneInfo);
            if (zoneList == null || !(zoneList.Count > 0))
                return zoneInfo;

            zoneInfo.Batch = GetValue("Batch", zoneList);
            zoneInfo.BatchLabel = GetValue("BatchLabel", zoneList);            
            zoneInfo.City = GetValue("City", zoneList);
            zoneInfo.CityLabel = GetValue("CityLabel", zoneList);
            zoneInfo.Country = GetValue("Country", zoneList);
            zoneInfo.CountryLabel = GetValue("CountryLabel", zoneList);
            zoneInfo.County = GetValue("County", zoneList);
            zoneInfo.CountyLabel = GetValue("CountyLabel", zoneList);
            zoneInfo.ForcastInfo = GetValue("ForcastInfo", zoneList);
            zoneInfo.ForcastInfoLabel = GetValue("ForcastInfoLabel", zoneList);
            string forcastTime= GetValue("ForcastTime", zoneList);
            // A non-empty forecast time is cut to its first ten characters; a null or empty one
            // passes through unchanged.
            zoneInfo.ForcastTime = string.IsNullOrEmpty(forcastTime) ? forcastTime : forcastTime.Substring(0, 10);
            zoneInfo.ForcastTimeLabel = GetValue("ForcastTimeLabel", zoneList);
            zoneInfo.MovingRange = GetValue("MovingRange", zoneList);
            zoneInfo.MovingRangeLabel = GetValue("MovingRangeLabel", zoneList);
            zoneInfo.ProjectId = GetValue("ProjectId", zoneList);
            zoneInfo.ProjectIdLable = GetValue("ProjectIdLable", zoneList);            
            zoneInfo.ProjectName = GetValue("ProjectName", zoneList);
            zoneInfo.ProjectNameLabel = GetValue("ProjectNameLabel", zoneList);
            zoneInfo.Remarks = GetValue("Remarks", zoneList);
            zoneInfo.RemarksLabel = GetValue("RemarksLabel", zoneList);
            zoneInfo.Voltage = GetValue("Voltage", zoneList);
            zoneInfo.VoltageLabel = GetValue("VoltageLabel", zoneList);
            zoneInfo.Year = GetValue("Year", zoneList);
            zoneInfo.YearLable = GetValue("YearLable", zoneList);
            zoneInfo.State = GetValue("State", zoneList);
            // These label properties are read with their label field names, like the other labels.
            zoneInfo.StateLabel = GetValue("StateLabel", zoneList);
            zoneInfo.LockFlag = GetValue("LockFlag", zoneList);
            zoneInfo.LockFlagLabel = GetValue("LockFlagLabel", zoneList);
            // The company is derived from several cells rather than read from one.
            zoneInfo.BeloneCompany = GetBeloneCompany(zoneList);

            return zoneInfo;
        }
        
        /// <summary>
        /// 初始化勘察数据标签
        /// </summary>
        /// <param name="vo"></param>
        public void InitVoLabel(ZoneInfoDetail vo)
        {
            if (vo == null)
                return;
            List<ModelTransformAttr> cellAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(ZoneInfoDetail));
            if (!(cellAttr != null && cellAttr.Count > 0))
                return;

            foreach (ModelTransformAttr att in cellAttr)
            {
                if (att.ModelType != ModelTransformType.LabelTransform)
                    continue;

                // Only label attributes reach this switch; a host field name not listed leaves the
                // model unchanged.
                switch (att.HostObjFieldName)
                {
                    case "BatchLabel":
                        vo.BatchLabel = att.CaptionName;
                        break;
                    case "CityLabel":
                        vo.CityLabel = att.CaptionName;
                        break;
                    case "CountryLabel":
                        vo.CountryLabel = att.CaptionName;
                        break;
                    case "CountyLabel":
                        vo.CountyLabel = att.CaptionName;
                        break;
                    case "ForcastInfoLabel":
                        vo.ForcastInfoLabel = att.CaptionName;
                        break;
                    case "ForcastTimeLabel":
                        vo.ForcastTimeLabel = att.CaptionName;
                        break;
                    case "MovingRangeLabel":
                        vo.MovingRangeLabel = att.CaptionName;
                        break;
                    case "ProjectIdLable":
                        vo.ProjectIdLable = att.CaptionName;
                        break;
                    case "ProjectNameLabel":
                        vo.ProjectNameLabel = att.CaptionName;
                        break;
                    case "RemarksLabel":
                        vo.RemarksLabel = att.CaptionName;
                        break;
                    case "SurveyStateLabel":
                        vo.SurveyStateLabel = att.CaptionName;
                        break;
                    case "VoltageLabel":
                        vo.VoltageLabel = att.CaptionName;
                        break;
                    case "YearLable":
                        vo.YearLable = att.CaptionName;
                        break;
                    case "StateLabel":
                        vo.StateLabel = att.CaptionName;
                        break;
                    case "LockFlagLabel":
                        vo.LockFlagLabel = att.CaptionName;
                        break;
                    case "BeloneCompanyLabel":
                        vo.BeloneCompanyLabel = att.CaptionName;
                        break;
                }
            }

        }
        /// <summary>
        /// 获取实体上某个字段的值
        /// </summary>
        private string GetValue(string field, List<CellModelInfoForZone> zoneList)
        {
            // A field transform named exactly MAINID returns the first cell's MainId, which relies
            // on the caller's non-empty check. Other attributes read the first cell whose key
            // matches, ignoring case.
            ModelTransformAttr attr = ConfigFactory.GetInstance().GetModelTransformAttr(typeof(ZoneInfoDetail), field);
            if (attr == null)
                return "";
            if (attr.ModelType == ModelTransformType.FieldTransform
                && attr.DalModelName == "MAINID")
                return zoneList[0].MainId;
            CellModelInfoForZone zoneInfo = zoneList.Find(z => z.Key.ToUpper() == attr.DalModelName.ToUpper());
            if (zoneInfo == null)
                return "";
            // Labels return the cell's caption and values return its value; a missing attribute, a
            // missing cell or any other type gives an empty string.
            if (attr.ModelType == ModelTransformType.LabelTransform)
            {
                return zoneInfo.FormLabel;
            }
            else if (attr.ModelType == ModelTransformType.ValueTransform)
            {
                return zoneInfo.FormValue;
            }
            else
                return "";
        }

        /// <summary>
        /// 获取实体上某个字段的值
        /// </summary>
        private string GetSurveyCellValueByCellKey(string field, List<CellModelInfoForZone> surveyList)
        {
            // Attributes are resolved against ZoneInfoDetail even though the cells are survey
            // cells. A null list or a missing cell returns null, while a missing attribute or a
            // field transform returns an empty string.
            ModelTransformAttr attr = ConfigFactory.GetInstance().GetModelTransformAttr(typeof(ZoneInfoDetail), field);
            if (attr == null)
                return string.Empty;
            var model = surveyList?.Find(z => z.Key.ToUpper() == attr.DalModelName.ToUpper());
            if (attr.ModelType == ModelTransformType.LabelTransform)
            {
                return model?.FormLabel;
            }
            else if (attr.ModelType == ModelTransformType.ValueTransform)
            {
                return model?.FormValue;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// 给数据库实体赋值
        /// </summary>
        private void SetValue(ZoneInfoDetail t, CellModelInfoForZone zone, ModelTransformAttr att)
        {
            // Field transforms are skipped. Id, MainId and Key are set only when empty, so a
            // shared cell keeps what the first attribute gave it, with the Id a 32-digit hex GUID.
            if (att.ModelType == ModelTransformType.FieldTransform)
                return;
            if (string.IsNullOrEmpty(zone.Id))
            {
                zone.Id = Guid.NewGuid().ToString("N");
            }
            if (string.IsNullOrEmpty(zone.MainId))
            {
                zone.MainId = t.MainId;
            }
            if (string.IsNullOrEmpty(zone.Key))
            {
                zone.Key = att.DalModelName;
            }
            if (att.ModelType == ModelTransformType.LabelTransform)
            {
                zone.FormLabel = att.CaptionName;
            }
            else if (att.ModelType == ModelTransformType.ValueTransform)
            {
                // Survey state and survey coordinate type are written into zone cells too; a value
                // attribute naming a property outside this list leaves FormValue unset.
                switch (att.HostObjFieldName)
                {
                    case "Batch":
                        zone.FormValue = t.Batch;
                        break;
                    case "City":
                        zone.FormValue = t.City;
                        break;
                    case "Country":
                        zone.FormValue = t.Country;
                        break;
                    case "County":
                        zone.FormValue = t.County;
                        break;
                    case "ForcastInfo":
                        zone.FormValue = t.ForcastInfo;
                        break;
                    case "ForcastTime":
                        zone.FormValue = t.ForcastTime;
                        break;
                    case "MovingRange":
                        zone.FormValue = t.MovingRange;
                        break;
                    case "ProjectId":
                        zone.FormValue = t.ProjectId;
                        break;
                    case "ProjectName":
                        zone.FormValue = t.ProjectName;
                        break;
                    case "Remarks":
                        zone.FormValue = t.Remarks;
                        break;
                    case "SurveyState":
                        zone.FormValue = t.SurveyState;
                        break;
                    case "Voltage":
                        zone.FormValue = t.Voltage;
                        break;
                    case "Year":
                        zone.FormValue = t.Year;
                        break;
                    case "State":
                        zone.FormValue = t.State;
                        break;
                    case "LockFlag":
                        zone.FormValue = t.LockFlag;
                        break;
                    case "SurveyCoordType":
                        zone.FormValue = t.SurveyCoordType;
                        break;
                }
            }
        }


        /// <summary>
        /// 获取区段归属公司   判断设计标识，若为真则返回设计代表，若为假则依次为省-市-县-乡
        /// </summary>
        /// <param name="zoneList"></param>
        /// <returns></returns>
        private string GetBeloneCompany(List<CellModelInfoForZone> zoneList)
        {
            // All five parts start empty, so the branch that is not taken contributes empty
            // strings to the result.
            string designer = string.Empty;
            string province = string.Empty;
            string country = string.Empty;
            string city = string.Empty;
            string county = string.Empty;
            // The flag cell's value must be exactly True; a missing cell or any other text takes
            // the region path.
            if (zoneList.Find(c => c.Key.ToUpper() == "DESIGN_FLAG") != null && zoneList.Find(c => c.Key.ToUpper() == "DESIGN_FLAG").FormValue == "True")
            {
                designer = UtilsForDal.GetFormvalueByKey(zoneList, "DESIGNER");
            }
            else
            {
                province = UtilsForDal.GetFormvalueByKey(zoneList, "PROVINCE");
                city = UtilsForDal.GetFormvalueByKey(zoneList, "CITY");
                county = UtilsForDal.GetFormvalueByKey(zoneList, "COUNTY");
                country = UtilsForDal.GetFormvalueByKey(zoneList, "COUNTRY");

            }
            // A non-empty designer wins. Otherwise the four region values are joined in province,
            // city, county, country order: P, C, empty and X give P-C--X. A set flag with an empty
            // designer gives ---.
            return !string.IsNullOrEmpty(designer) ? designer : string.Join("-", new string[] { province, city, county,country });
        }
    }
}
