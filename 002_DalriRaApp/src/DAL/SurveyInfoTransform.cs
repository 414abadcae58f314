/*
 * Converts a survey detail view model to and from key/value cell rows of the zone cell table,
 * driven by the configured transform attributes for SurveyInfoDetail. Writing walks the
 * attributes, skips field transforms and merges a label attribute and a value attribute that share
 * one database key into one cell. Reading loads the cells for a main id and fills the labels from
 * configuration. It then fills each value from the cell whose key matches the attribute's database
 * name, ignoring case. Instances come from a lazily created shared singleton.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.DAL;
using DalriRa.App.Models;
using NPOI.HSSF.Record;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalriRa.App.DAL
{
    /// <summary>
    /// 勘察项数据表和视图模型转换
    /// </summary>
    public class SurveyInfoTransform : IModelTransform<SurveyInfoDetail, CellModelInfoForZone>
    {
        private static SurveyInfoTransform _instance;

        public static SurveyInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SurveyInfoTransform();
            }
            return _instance;
        }

        /// <summary>
        /// Builds one cell per distinct database key. With a label attribute and a value attribute
        /// both keyed NAME, the first creates the cell and sets FormLabel, and the second finds it
        /// and sets FormValue, giving one row. An empty or missing attribute list yields an empty
        /// list.
        /// </summary>
        public List<CellModelInfoForZone> GetPoFromVo(SurveyInfoDetail t)
        {
            List<CellModelInfoForZone> cellsList = new List<CellModelInfoForZone>();
            List<ModelTransformAttr> cellAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(SurveyInfoDetail));
            if (cellAttr != null && cellAttr.Count > 0)
            {
                CellModelInfoForZone cell = null;
                bool cellIsNew = false;
                foreach (ModelTransformAttr att in cellAttr)
                {
                    if (att.ModelType == ModelTransformType.FieldTransform)
                        continue;
                    cellIsNew = false;
                    // This lookup compares keys exactly, while reading back compares them ignoring
                    // case.
                    cell = cellsList.Find(z => z.Key == att.DalModelName);
                    if (cell == null)
                    {
                        cell = new CellModelInfoForZone();
                        cellIsNew = true;
                    }
                    // SetValue runs before the Add so a new cell is filled when it enters the
                    // list; the flag keeps a found cell from being added again.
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
        public SurveyInfoDetail GetVoFormPo(string mainId)
        {
            // mainId selects the cells by MainId and the survey record by ZoneId, so it is a zone
            // id here.
            CellModelInfoForZoneDao surveyDetailDao = CellModelInfoForZoneDao.Instance();
            List<CellModelInfoForZone> surveyList = surveyDetailDao.GetByColumnValue("MainId", mainId);
            SurveyInfoDetail surveyInfo = GetSurveyDetailVoFormPo(surveyList);
            surveyInfo.MainId = mainId;
            surveyInfo.SurveyId = mainId;

            SurveyInfo info = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", mainId).FirstOrDefault();
            // The SurveyId taken from mainId above is replaced by the id of the first survey with
            // this ZoneId, or by "0" when there is no survey or its Id is null.
            surveyInfo.SurveyId = info?.Id == null ? "0" : info.Id;
            
            return surveyInfo;
        }
        /// <summary>
        /// 通过有DAL模型创建视图模型
        /// </summary>
        public SurveyInfoDetail GetSurveyDetailVoFormPo(List<CellModelInfoForZone> surveyList)
        {
            SurveyInfoDetail transformerInfo = new SurveyInfoDetail();
            // Labels are filled before the empty check, so an empty or null list still returns a
            // model with captions. The call binds to the non-generic overload because C# prefers
            // it over the generic one when both fit.
            InitVoLabel(transformerInfo);
            if (surveyList == null || !(surveyList.Count > 0))
                return transformerInfo;

            // Each value comes from GetValue, which returns an empty string when the attribute or
            // its cell is missing.
            transformerInfo.Name = GetValue("Name", surveyList);
            transformerInfo.ProjectId = GetValue("ProjectId", surveyList);
            transformerInfo.State = GetValue("State", surveyList);
            transformerInfo.SurveyId = GetValue("SurveyId", surveyList);
            transformerInfo.SurveyTime = GetValue("SurveyTime", surveyList);
            transformerInfo.Voltage = GetValue("Voltage", surveyList);

            return transformerInfo;
        }        

        /// <summary>
        /// 初始化标签
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        public void InitVoLabel<T>(T t)
        {
        }

        /// <summary>
        /// 初始化勘察数据标签
        /// </summary>
        /// <param name="vo"></param>
        public void InitVoLabel(SurveyInfoDetail vo)
        {
            if (vo == null)
                return;
            List<ModelTransformAttr> cellAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(SurveyInfoDetail));
            if (!(cellAttr != null && cellAttr.Count > 0))
                return;

            foreach (ModelTransformAttr att in cellAttr)
            {
                // Only label attributes are used: each caption goes to the label property named by
                // HostObjFieldName, and names not in the switch are ignored.
                if (att.ModelType != ModelTransformType.LabelTransform)
                    continue;

                switch (att.HostObjFieldName)
                {
                    case "NameLabel":
                        vo.NameLabel = att.CaptionName;
                        break;
                    case "ProjectIdLabel":
                        vo.ProjectIdLabel = att.CaptionName;
                        break;
                    case "StateLabel":
                        vo.StateLabel = att.CaptionName;
                        break;
                    case "SurveyIdLabel":
                        vo.SurveyIdLabel = att.CaptionName;
                        break;
                    case "SurveyTimeLabel":
                        vo.SurveyTimeLabel = att.CaptionName;
                        break;
                    case "VoltageLabel":
                        vo.VoltageLabel = att.CaptionName;
                        break;
                }
            }
        }

        /// <summary>
        /// 获取实体上某个字段的值
        /// </summary>
        private string GetValue(string field, List<CellModelInfoForZone> surveyList)
        {
            // Resolves the configured attribute for the field, then reads the matching cell. A
            // field transform named exactly MAINID short-circuits to the first cell's MainId,
            // which relies on the caller having rejected an empty list.
            ModelTransformAttr attr = ConfigFactory.GetInstance().GetModelTransformAttr(typeof(SurveyInfoDetail), field);
            if (attr == null)
                return "";
            if (attr.ModelType == ModelTransformType.FieldTransform
                && attr.DalModelName == "MAINID")
                return surveyList[0].MainId;
            // Keys are matched ignoring case, so a cell keyed name serves an attribute named NAME;
            // the first match wins.
            CellModelInfoForZone model = surveyList.Find(z => z.Key.ToUpper() == attr.DalModelName.ToUpper());
            if (model == null)
                return "";
            // Label attributes return the cell's caption and value attributes return its value;
            // any other type gives an empty string.
            if (attr.ModelType == ModelTransformType.LabelTransform)
            {
                return model.FormLabel;
            }
            else if (attr.ModelType == ModelTransformType.ValueTransform)
            {
                return model.FormValue;
            }
            else
                return "";
        }

        private string GetSurveyStateValue(string field, SurveyInfo surveyInfo)
        {
            if (surveyInfo ==null)
            {
                return "";
            }

            List<CellModelInfoForZone> surveyList = CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", surveyInfo.Id);
            ModelTransformAttr attr = ConfigFactory.GetInstance().GetModelTransformAttr(typeof(ZoneInfoDetail), field);
            if (attr == null)
                return "";
            CellModelInfoForZone model = surveyList.Find(z => z.Key.ToUpper() == attr.DalModelName.ToUpper());
            if (model == null)
                return "";
            if (attr.ModelType == ModelTransformType.LabelTransform)
            {
                return model.FormLabel;
            }
            else if (attr.ModelType == ModelTransformType.ValueTransform)
            {
                return model.FormValue;
            }
            else
                return "";
        }

        /// <summary>
        /// 给数据库实体赋值
        /// </summary>
        private void SetValue(SurveyInfoDetail t, CellModelInfoForZone survey, ModelTransformAttr att)
        {
            // Field transforms carry no cell content and are skipped.
            if (att.ModelType == ModelTransformType.FieldTransform)
                return;
            // Id, MainId and Key are set only when empty, so a shared cell keeps what the first
            // attribute gave it. The Id is a new GUID in N format: 32 hex digits without hyphens.
            if (string.IsNullOrEmpty(survey.Id))
            {
                survey.Id = Guid.NewGuid().ToString("N");
            }
            if (string.IsNullOrEmpty(survey.MainId))
            {
                survey.MainId = t.MainId;
            }
            if (string.IsNullOrEmpty(survey.Key))
            {
                survey.Key = att.DalModelName;
            }
            if (att.ModelType == ModelTransformType.LabelTransform)
            {
                survey.FormLabel = att.CaptionName;
            }
            else if (att.ModelType == ModelTransformType.ValueTransform)
            {
                // Only the six listed property names carry values; a value attribute naming any
                // other property leaves FormValue unset.
                switch (att.HostObjFieldName)
                {
                    case "Name":
                        survey.FormValue = t.Name;
                        break;
                    case "ProjectId":
                        survey.FormValue = t.ProjectId;
                        break;
                    case "State":
                        survey.FormValue = t.State;
                        break;
                    case "SurveyId":
                        survey.FormValue = t.SurveyId;
                        break;
                    case "SurveyTime":
                        survey.FormValue = t.SurveyTime;
                        break;
                    case "Voltage":
                        survey.FormValue = t.Voltage;
                        break;
                }
            }
        }
    }
}
