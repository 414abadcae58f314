/*
 * Converts between a CableDetail view object and the CellModelInfoForPoint rows stored for it, in
 * both directions, using the ModelTransformAttr list that ConfigFactory reads from CableDetail's
 * properties. Reading goes GetVoFormPo, then the DAO rows for a MainId, then GetCableInfoFormPo,
 * which writes caption labels first and then copies a row's label, value or path into each value
 * or field property. Writing goes GetPoFromVo, then SetValue, and yields one row per distinct
 * DalModelName. A label attribute and a value attribute that share a name fill the same row. The
 * shared instance keeps no per-call state.
 */
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.DAL
{
    public class CableInfoTransform : IModelTransform<CableDetail, CellModelInfoForPoint>
    {

        private static CableInfoTransform _instance;

        private CableInfoTransform() { }

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// </summary>
        public static CableInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CableInfoTransform();
            }
            return _instance;
        }

        /// <summary>
        /// 重载DAGETVO方法
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public CableDetail GetVoFormPo(string mainId)
        {
            var dao = CellModelInfoForPointDao.Instance();
            var list = dao.GetByColumnValue("MainId", mainId);
            var cableDetail = this.GetCableInfoFormPo(list);
            // These two IDs are set after the conversion, so they hold mainId even when no rows
            // came back and isExistence is false.
            cableDetail.MainId = mainId;
            cableDetail.PointInfoId = mainId;
            return cableDetail;
        }

        public CableDetail GetCableInfoFormPo(List<CellModelInfoForPoint> pointList)
        {
            CableDetail t = new CableDetail();
            // Captions are written before the empty check, so an object with no stored rows still
            // carries its labels.
            this.InitVoLabel<CableDetail>(t);
            if (pointList == null || pointList.Count <= 0)
            {
                t.isExistence = false;
                return t;
            }
            t.isExistence = true;
            //1.反射出转换对象属性
            var attrs = ConfigFactory.GetInstance().GetTypeAttrs(typeof(CableDetail))
                .FindAll(x => x.ModelType != ModelTransformType.LabelTransform);
            // Label attributes were filtered out above because InitVoLabel already wrote them.
            // Only value and field attributes are read from the rows.
            var properties = t.GetType().GetRuntimeProperties();

            //2.处理转换对象
            foreach (var tmpAttr in attrs)
            {
                var p = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                // The property is found by the name ConfigFactory stored on the attribute. Every
                // value assigned is a string, and it is "" when no row matches.
                var strValue = GetValue(p.Name, pointList, attrs);
                p.SetValue(t, strValue);
            }
            return t;
        }

        public List<CellModelInfoForPoint> GetPoFromVo(CableDetail t)
        {
            // The list starts empty, so the Find below only matches rows created earlier in this
            // same call.
            List<CellModelInfoForPoint> pointList = new List<CellModelInfoForPoint>();
            var attr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(CableDetail));
            if (attr == null || attr.Count <= 0)
                return pointList;
            var properties = t.GetType().GetRuntimeProperties();
            CellModelInfoForPoint point = null;
            bool isCreateNew = false;
            foreach (var att in attr)
            {
                // FieldTransform attributes make no row of their own. Each row's MainId and
                // FormPath come from t in SetValue instead.
                if (att.ModelType == ModelTransformType.FieldTransform)
                {
                    continue;
                }
                isCreateNew = false;
                // The exact, case-sensitive key match merges attributes that share a DalModelName.
                // For example, a label and a value attribute both named "Ab" give one row with
                // FormLabel set to the caption and FormValue set to the property text.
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

        private string GetValue(string field, List<CellModelInfoForPoint> pointList, List<ModelTransformAttr> listAttr)
        {
            var attr = listAttr.Find(a => a.HostObjFieldName == field);
            if (attr == null) return "";
            if (attr.ModelType == ModelTransformType.FieldTransform)
            {
                // This check ignores case, so "MainId" returns the first row's MainId with no key
                // lookup. The list is non-empty because the caller returns early on empty input.
                if (attr.DalModelName.ToUpper() == "MAINID")
                    return pointList[0].MainId;
            }
            CellModelInfoForPoint detail = null;
            // A FILEPATH attribute is served from the row keyed MEDIA_PATH, not from a row named
            // FILEPATH.
            if (attr.DalModelName.ToUpper().Equals("FILEPATH"))
            {
                detail = pointList.Find(p => p.Key.ToUpper() == "MEDIA_PATH".ToUpper());
            }
            else
            {
                // Keys are compared upper-cased, so a row keyed "ab" matches DalModelName "AB".
                // Each row's Key must be non-null.
                detail = pointList.Find(p => p.Key.ToUpper() == attr.DalModelName.ToUpper());
            }
            if (detail == null) return "";
            // The attribute kind picks the column. A FieldTransform named FILEPATH, for example,
            // returns the FormPath of the MEDIA_PATH row.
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

        private void SetValue(CableDetail t,
                              CellModelInfoForPoint point,
                              ModelTransformAttr att,
                              IEnumerable<System.Reflection.PropertyInfo> properties)
        {
            if (att.ModelType == ModelTransformType.FieldTransform) return;
            // Each default is written only when the field is empty, so in a shared row the first
            // attribute's values stay. The Id is a new GUID in "N" form: 32 hex digits with no
            // hyphens.
            if (String.IsNullOrEmpty(point.Id))
            {
                point.Id = System.Guid.NewGuid().ToString("N");
            }
            if (String.IsNullOrEmpty(point.MainId))
            {
                point.MainId = t.MainId;
            }
            if (String.IsNullOrEmpty(point.FormPath))
            {
                point.FormPath = t.FilePath;
            }
            if (String.IsNullOrEmpty(point.Key))
            {
                point.Key = att.DalModelName;
            }
            // Label attributes store the fixed caption. Value attributes store the property's
            // current value as text, or null when the property or its value is missing.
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
            // The attribute list comes from typeof(T), while the properties come from the runtime
            // type of vo. A LabelTransform whose property is not found is skipped by the ?. call.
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
