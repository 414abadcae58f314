/*
 * Converts a CornerDetail view object to the CellModelInfoForPoint rows that store it, and back
 * again, guided by the ModelTransformAttr metadata ConfigFactory caches for CornerDetail. To load,
 * GetVoFormPo fetches the rows sharing a MainId and hands them to GetCornerDetailFormPo. That
 * method fills captions, then resolves each value or field property against the rows by key. To
 * save, GetPoFromVo walks the attributes and calls SetValue, merging all attributes with the same
 * DalModelName into one row. Only the lazily created singleton is kept between calls.
 */
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.DAL
{
    public class CornerInfoTransform : IModelTransform<CornerDetail, CellModelInfoForPoint>
    {

        private static CornerInfoTransform _instance;

        private CornerInfoTransform() { }

        /// <summary>
        /// Lazily builds the single instance, which every later call reuses.
        /// </summary>
        public static CornerInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CornerInfoTransform();
            }
            return _instance;
        }

        public List<CellModelInfoForPoint> GetPoFromVo(CornerDetail t)
        {
            // The list begins empty, so the search below only finds rows added by this same loop.
            List<CellModelInfoForPoint> pointList = new List<CellModelInfoForPoint>();
            var attr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(CornerDetail));
            if (attr == null || attr.Count <= 0)
                return pointList;
            var properties = t.GetType().GetRuntimeProperties();
            CellModelInfoForPoint point = null;
            bool isCreateNew = false;
            foreach (var att in attr)
            {
                // Field attributes are skipped. Their data, MainId and FilePath, is copied into
                // every row by SetValue.
                if (att.ModelType == ModelTransformType.FieldTransform)
                {
                    continue;
                }
                isCreateNew = false;
                // The Key must equal DalModelName exactly, including case. A caption and a value
                // attribute with the same name therefore end up in one row holding both FormLabel
                // and FormValue.
                point = pointList.Find(z => z.Key == att.DalModelName);
                if (point == null)
                {
                    point = new CellModelInfoForPoint();
                    isCreateNew = true;
                }
                SetValue(t, point, att, properties);
                if (isCreateNew)
                {
                    pointList.Add(point);
                }
            }
            return pointList;
        }

        /// <summary>
        /// 重载DAGETVO方法
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public CornerDetail GetVoFormPo(string mainId)
        {
            var dao = CellModelInfoForPointDao.Instance();
            var list = dao.GetByColumnValue("MainId", mainId);
            var cornerDetail = this.GetCornerDetailFormPo(list);
            // Assigned after conversion, so both IDs equal mainId even when the DAO returned no
            // rows.
            cornerDetail.MainId = mainId;
            cornerDetail.PointInfoId = mainId;
            return cornerDetail;
        }

        public CornerDetail GetCornerDetailFormPo(List<CellModelInfoForPoint> pointList)
        {
            CornerDetail t = new CornerDetail();
            // Captions are applied first, so even a not-existing result shows its labels.
            this.InitVoLabel<CornerDetail>(t);
            if (pointList == null || pointList.Count <= 0)
            {
                t.isExistence = false;
                return t;
            }
            t.isExistence = true;
            //1.反射出转换对象属性
            var attrs = ConfigFactory.GetInstance().GetTypeAttrs(typeof(CornerDetail))
                .FindAll(x => x.ModelType != ModelTransformType.LabelTransform);
            // Labels were excluded just above because InitVoLabel set them. The loop below only
            // handles value and field attributes.
            var properties = t.GetType().GetRuntimeProperties();

            //2.处理转换对象
            foreach (var tmpAttr in attrs)
            {
                var p = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                // Each property gets a string: the matched row's text, or "" when nothing matches.
                var strValue = GetValue(p.Name, pointList, attrs);
                p.SetValue(t, strValue);
            }

            return t;
        }


        private string GetValue(string field, List<CellModelInfoForPoint> pointList, List<ModelTransformAttr> listAttr)
        {
            var attr = listAttr.Find(a => a.HostObjFieldName == field);
            if (attr == null) return "";

            if (attr.ModelType == ModelTransformType.FieldTransform)
            {
                // An upper-cased comparison, so any casing of MAINID returns the first row's
                // MainId directly. The caller's empty check guarantees that row exists.
                if (attr.DalModelName.ToUpper() == "MAINID")
                    return pointList[0].MainId;
            }
            CellModelInfoForPoint detail = null;
            // A FILEPATH attribute is answered from the row whose key is MEDIA_PATH.
            if (attr.DalModelName.ToUpper().Equals("FILEPATH"))
            {
                detail = pointList.Find(p => p.Key.ToUpper() == "MEDIA_PATH".ToUpper());
            }
            else
            {
                // Both sides are upper-cased before comparing, so key "cd" matches DalModelName
                // "CD". A null row Key is not handled.
                detail = pointList.Find(p => p.Key.ToUpper() == attr.DalModelName.ToUpper());
            }
            if (detail == null) return "";
            // The attribute kind picks the column: LabelTransform gives FormLabel, ValueTransform
            // gives FormValue, FieldTransform gives FormPath.
            if (attr.ModelType == ModelTransformType.LabelTransform)
            {
                return detail.FormLabel;
            }
            else if (attr.ModelType == ModelTransformType.ValueTransform)
            {
                return detail.FormValue;
            }
            else if (attr.ModelType == ModelTransformType.FieldTransform)
            {
                return detail.FormPath;
            }
            return "";
        }

        private void SetValue(CornerDetail t,
                              CellModelInfoForPoint point,
                              ModelTransformAttr att,
                              IEnumerable<System.Reflection.PropertyInfo> properties)
        {
            if (att.ModelType == ModelTransformType.FieldTransform) return;
            // These defaults apply only to empty fields, so a row reached a second time keeps its
            // first MainId, FormPath, Id and Key.
            if (String.IsNullOrEmpty(point.MainId))
            {
                point.MainId = t.MainId;
            }
            if (String.IsNullOrEmpty(point.FormPath))
            {
                point.FormPath = t.FilePath;
            }
            if (String.IsNullOrEmpty(point.Id))
            {
                // GUID "N" format is 32 hex digits without hyphens.
                point.Id = System.Guid.NewGuid().ToString("N");
            }
            if (String.IsNullOrEmpty(point.Key))
            {
                point.Key = att.DalModelName;
            }
            // A label attribute stores its caption. A value attribute stores the property value as
            // a string, or null if the property or its value is null.
            if (att.ModelType == ModelTransformType.LabelTransform)
            {
                point.FormLabel = att.CaptionName;
            }
            else if (att.ModelType == ModelTransformType.ValueTransform)
            {
                var p = properties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                point.FormValue = p?.GetValue(t)?.ToString();
            }
        }


        /// <summary>
        /// 把Vo中的标签加上去
        /// </summary>
        /// <param name="vo"></param>
        public void InitVoLabel<T>(T vo)
        {
            if (vo == null) return;
            // The attributes are taken for typeof(T) and the properties from the object's runtime
            // type. Properties not found are skipped.
            var listAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(T));
            if (listAttr == null || listAttr.Count <= 0) return;
            var properties = vo.GetType().GetRuntimeProperties();
            foreach (var att in listAttr)
            {
                if (att.ModelType != ModelTransformType.LabelTransform)
                {
                    continue;
                }
                var p = properties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                p?.SetValue(vo, att.CaptionName);
            }
        }
    }
}
