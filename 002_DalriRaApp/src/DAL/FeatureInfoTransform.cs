/*
 * Maps a FeatureDetail to and from CellModelInfoForPoint rows using the ModelTransformAttr entries
 * that ConfigFactory supplies for FeatureDetail. GetVoFormPo loads the rows for a MainId, applies
 * captions with InitVoLabel, then fills value and field properties through GetValue, matching rows
 * by key. GetPoFromVo goes the other way, and SetValue merges every attribute with the same
 * DalModelName into one row. A single instance is reached through GetInstance.
 */
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.DAL
{
    public class FeatureInfoTransform : IModelTransform<FeatureDetail, CellModelInfoForPoint>
    {
        /// <summary>
        /// The shared instance, created lazily by GetInstance; the private constructor blocks other
        /// construction.
        /// </summary>
        private static FeatureInfoTransform _instance;

        public static FeatureInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new FeatureInfoTransform();
            }
            return _instance;
        }
        private FeatureInfoTransform()
        {

        }
        /// <summary>
        /// mainId是PointInfo里的，传入电力设施表里的MainId
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public FeatureDetail GetVoFormPo(string mainId)
        {
            var pv = new FeatureDetail();
            // These are assigned before the conversion loop, so an attribute targeting MainId or
            // PointInfoId can overwrite them with row data.
            pv.MainId = mainId;  //与数据库的MainId相关联
            pv.PointInfoId = mainId; //PointInfo表关联
            // Captions are filled before the row check, so even a detail with isExistence false
            // shows its labels.
            InitVoLabel(pv);
            var dao = CellModelInfoForPointDao.Instance();
            var dal = dao.GetByColumnValue("MainId", mainId);
            // No rows means nothing is stored for this mainId, and the detail returns with only
            // ids and labels set.
            if (dal == null || dal.Count <= 0)
            {
                pv.isExistence = false;
                return pv;
            }
            pv.isExistence = true;
            // Label attributes are skipped because their values were set from CaptionName above.
            var listAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(FeatureDetail))
                .FindAll((x) => x.ModelType != ModelTransformType.LabelTransform);

            var properties = pv.GetType().GetRuntimeProperties();

            foreach (var tmpAttr in listAttr)
            {
                var property = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                // The property found here is passed by name, and GetValue takes the first
                // attribute with that host field name.
                var val = GetValue(property.Name, dal, listAttr);
                property.SetValue(pv, val);
            }
            return pv;
        }

        public List<CellModelInfoForPoint> GetPoFromVo(FeatureDetail t)
        {
            var pointList = new List<CellModelInfoForPoint>();
            var properties = ConfigFactory.GetInstance().GetTypeAttrs(typeof(FeatureDetail));
            // With no configured attributes, an empty list is returned.
            if (properties == null || properties.Count <= 0) return pointList;
            var vp = t.GetType().GetRuntimeProperties();
            CellModelInfoForPoint point = null;
            var repeat = false;
            foreach (var att in properties)
            {
                if (att.ModelType == ModelTransformType.FieldTransform) continue;
                repeat = false;
                // This is an exact, case-sensitive key match that reuses a row, so the label and
                // value attributes for one DalModelName end up in the same row.
                point = pointList.Find(z => z.Key == att.DalModelName);
                if (point == null)
                {
                    point = new CellModelInfoForPoint();
                    repeat = true;
                }
                SetValue(t, point, att, vp);
                // Only new rows are appended; a reused row is already in the list.
                if (repeat)
                {
                    pointList.Add(point);
                }
            }
            return pointList;
        }

        private string GetValue(string field, List<CellModelInfoForPoint> pointList, List<ModelTransformAttr> listAttr)
        {
            var attr = listAttr.Find(a => a.HostObjFieldName == field);
            if (attr == null)
                return "";
            if (attr.ModelType == ModelTransformType.FieldTransform)
            {
                // pointList[0] is always present because GetVoFormPo returns early on an empty
                // list.
                if (attr.DalModelName.ToUpper() == "MAINID")
                    return pointList[0].MainId;
            }

            CellModelInfoForPoint point = null;
            // FilePath is read from the MEDIA_PATH row. Other keys compare ignoring case, so
            // DalModelName "abc" matches Key "ABC".
            if (attr.DalModelName.ToUpper().Equals("FILEPATH"))
            {
                point = pointList.Find(p => p.Key.ToUpper() == "MEDIA_PATH".ToUpper());
            }
            else
            {
                point = pointList.Find(p => p.Key.ToUpper() == attr.DalModelName.ToUpper());
            }

            // A missing row gives an empty string, never null.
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

        private void SetValue(FeatureDetail t, CellModelInfoForPoint point, ModelTransformAttr att, IEnumerable<PropertyInfo> properties)
        {
            if (att.ModelType == ModelTransformType.FieldTransform) return;
            // Id, MainId, FormPath and Key are written only when empty; the first attribute that
            // touches a row decides them. The Id is a fresh GUID in 32-digit form without hyphens.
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
                // Every row gets the detail's FilePath, which reading later takes back from the
                // MEDIA_PATH row.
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
                // A missing property or a null value leaves FormValue null.
                point.FormValue = p?.GetValue(t)?.ToString();
            }

        }
        public void InitVoLabel<T>(T vo)
        {
            if (vo == null) return;
            // The attributes are chosen by the static type T and the properties by the runtime
            // type; unmatched names are skipped through the null-conditional call.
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
