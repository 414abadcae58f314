/*
 * Converts an ElectricDetail to and from the CellModelInfoForPoint rows that store it, guided by
 * the ModelTransformAttr list that ConfigFactory returns for ElectricDetail. Reading runs
 * GetVoFormPo, then GetElectricFormPo, then GetValue: rows loaded by MainId are matched to
 * attributes by key, and their values are copied into properties by reflection. Writing runs
 * GetPoFromVo, then SetValue, which creates or reuses one row per DalModelName. InitVoLabel runs
 * on every read before rows are checked, so label properties hold their captions even when nothing
 * is stored.
 */
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.DAL
{
    /// <summary>
    /// 设备转换工具
    /// </summary>
    public class ElectricInfoTransform : IModelTransform<ElectricDetail, CellModelInfoForPoint>
    {
        /// <summary>
        /// The one shared instance, created on the first GetInstance call; the constructor is
        /// private, so GetInstance is the only way to obtain it.
        /// </summary>
        private static ElectricInfoTransform _instance;

        public static ElectricInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ElectricInfoTransform();
            }
            return _instance;
        }
        private ElectricInfoTransform()
        {

        }
        /// <summary>
        /// mainId是PointInfo里的，传入电力设施表里的MainId
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public ElectricDetail GetVoFormPo(string mainId)
        {
            var dao = CellModelInfoForPointDao.Instance();
            // Loads the rows whose MainId column equals mainId; a null or empty result gives a
            // detail with isExistence false.
            var dal = dao.GetByColumnValue("MainId", mainId);
            var pv = GetElectricFormPo(dal);
            // These are set after conversion, so both always end as mainId even if an attribute
            // copied a MainId from a row.
            pv.MainId = mainId;
            pv.PointInfoId = mainId;
            return pv;
        }
        public ElectricDetail GetElectricFormPo(List<CellModelInfoForPoint> pointList)
        {
            var electric = new ElectricDetail();
            InitVoLabel(electric);
            if (pointList == null || pointList.Count <= 0)
            {
                electric.isExistence = false;
                return electric;
            }
            electric.isExistence = true;
            // Label attributes are left out because InitVoLabel has already filled them; only
            // value and field attributes are read from rows.
            var listAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(ElectricDetail))
                .FindAll((x) => x.ModelType != ModelTransformType.LabelTransform);

            var properties = electric.GetType().GetRuntimeProperties();
            foreach (var tmpAttr in listAttr)
            {
                var property = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                // GetValue looks the attribute up again by host field name, so if two attributes
                // share one HostObjFieldName, both resolve through the first.
                var val = GetValue(property.Name, pointList, listAttr);
                property.SetValue(electric, val);
            }
            return electric;
        }
        public List<CellModelInfoForPoint> GetPoFromVo(ElectricDetail t)
        {
            var pointList = new List<CellModelInfoForPoint>();
            var properties = ConfigFactory.GetInstance().GetTypeAttrs(typeof(ElectricDetail));
            if (properties == null || properties.Count <= 0) return pointList;
            var vp = t.GetType().GetRuntimeProperties();
            CellModelInfoForPoint point = null;
            var repeat = false;
            foreach (var att in properties)
            {
                if (att.ModelType == ModelTransformType.FieldTransform) continue;
                repeat = false;
                // Keys match exactly and case-sensitively here, so a label attribute and a value
                // attribute with the same DalModelName share one row: (A, caption, Label) and (A,
                // "", Value) give a single row with Key A, FormLabel caption and FormValue from
                // the property.
                point = pointList.Find(z => z.Key == att.DalModelName);
                if (point == null)
                {
                    point = new CellModelInfoForPoint();
                    repeat = true;
                }
                SetValue(t, point, att, vp);
                if (repeat)
                {
                    pointList.Add(point);
                }
            }
            return pointList;
        }

        /// <summary>
        /// 从数据库中取出field对应的值
        /// </summary>
        /// <param name="field"></param>
        /// <param name="pointList"></param>
        /// <param name="listAttr"></param>
        /// <returns></returns>
        private string GetValue(string field, List<CellModelInfoForPoint> pointList, List<ModelTransformAttr> listAttr)
        {
            var attr = listAttr.Find(a => a.HostObjFieldName == field);
            if (attr == null)
                return "";
            if (attr.ModelType == ModelTransformType.FieldTransform)
            {
                // A field attribute mapped to MainId, in any case, takes the first row's MainId;
                // the caller has already returned when there are no rows.
                if (attr.DalModelName.ToUpper() == "MAINID")
                    return pointList[0].MainId;
            }

            CellModelInfoForPoint point = null;
            // FilePath is read from the row keyed MEDIA_PATH; any other attribute matches Key
            // ignoring case, so DalModelName "Volt" finds Key "VOLT".
            if (attr.DalModelName.ToUpper().Equals("FILEPATH"))
            {
                point = pointList.Find(p => p.Key.ToUpper() == "MEDIA_PATH".ToUpper());
            }
            else
            {
                point = pointList.Find(p => p.Key.ToUpper() == attr.DalModelName.ToUpper());
            }

            // An attribute with no matching row yields an empty string.
            if (point == null) return "";
            if (attr.ModelType == ModelTransformType.LabelTransform)
            {
                return point.FormLabel;
            }
            else if (attr.ModelType == ModelTransformType.ValueTransform)
            {
                return point.FormValue;
            }
            else if (attr.ModelType == ModelTransformType.FieldTransform)
            {
                return point.FormPath;
            }

            return "";
        }

        private void SetValue(ElectricDetail t, CellModelInfoForPoint point, ModelTransformAttr att, IEnumerable<PropertyInfo> properties)
        {
            if (att.ModelType == ModelTransformType.FieldTransform) return;
            // Id, MainId, FormPath and Key are set only while empty, so on a shared row the first
            // attribute to reach it fills them. Id becomes a GUID of 32 hex digits without
            // hyphens.
            if (string.IsNullOrEmpty(point.Id))
            {
                point.Id = Guid.NewGuid().ToString("N");
            }
            if (string.IsNullOrEmpty(point.MainId))
            {
                point.MainId = t.MainId;
            }
            if (string.IsNullOrEmpty(point.FormPath))
            {
                // Every row carries the detail's FilePath; on reading, GetValue takes FilePath
                // from the MEDIA_PATH row's FormPath.
                point.FormPath = t.FilePath;
            }

            if (string.IsNullOrEmpty(point.Key))
            {
                point.Key = att.DalModelName;
            }

            if (att.ModelType == ModelTransformType.LabelTransform)
            {
                point.FormLabel = att.CaptionName;
            }
            else if (att.ModelType == ModelTransformType.ValueTransform)
            {
                var p = properties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                // FormValue becomes null when the host property is not found or holds null.
                point.FormValue = p?.GetValue(t)?.ToString();
            }

        }

        public void InitVoLabel<T>(T vo)
        {
            if (vo == null) return;
            // The attribute set comes from T but the properties come from the runtime type, and a
            // captioned property missing there is skipped.
            var attr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(T));
            if (attr == null || attr.Count <= 0) return;
            var properties = vo.GetType().GetRuntimeProperties();
            foreach (var att in attr)
            {
                if (att.ModelType != ModelTransformType.LabelTransform) continue;
                var p = properties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                p?.SetValue(vo, att.CaptionName);
            }
        }
    }
}
