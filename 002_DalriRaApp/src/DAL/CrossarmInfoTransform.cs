/*
 * Maps a CrossarmDetail view object to the CellModelInfoForPoint rows that hold its data, and
 * rebuilds the object from those rows, with the mapping rules taken from the ModelTransformAttr
 * list ConfigFactory caches for CrossarmDetail. GetVoFormPo loads the rows for one MainId through
 * the DAO. GetCrossarmDetailFormPo then sets captions and resolves the other properties by row
 * key. GetPoFromVo turns the object back into rows through SetValue, with one row per distinct
 * DalModelName. The shared instance holds no data between conversions.
 */
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.DAL
{
    public class CrossarmInfoTransform : IModelTransform<CrossarmDetail, CellModelInfoForPoint>
    {

        private static CrossarmInfoTransform _instance;

        /// <summary>
        /// The first call creates the instance, and later calls return it.
        /// </summary>
        public static CrossarmInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CrossarmInfoTransform();
            }
            return _instance;
        }

        public List<CellModelInfoForPoint> GetPoFromVo(CrossarmDetail t)
        {
            // The list is built fresh, so Find only sees rows this loop has already added.
            List<CellModelInfoForPoint> pointList = new List<CellModelInfoForPoint>();
            var attr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(CrossarmDetail));
            if (attr == null || attr.Count <= 0)
                return pointList;
            var properties = t.GetType().GetRuntimeProperties();
            CellModelInfoForPoint point = null;
            bool isCreateNew = false;
            foreach (var att in attr)
            {
                // Field attributes produce no row. SetValue copies t.MainId and t.FilePath into
                // each row instead.
                if (att.ModelType == ModelTransformType.FieldTransform)
                {
                    continue;
                }
                isCreateNew = false;
                // Attributes sharing a DalModelName, with an exact and case-sensitive match, fill
                // the same row. For example, a label and a value attribute both named "Ef" give
                // one row with both FormLabel and FormValue.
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
        public CrossarmDetail GetVoFormPo(string mainId)
        {
            var dao = CellModelInfoForPointDao.Instance();
            var list = dao.GetByColumnValue("MainId", mainId);
            var crossarmDetail = this.GetCrossarmDetailFormPo(list);
            // Set after conversion, so both IDs are mainId even for an empty result.
            crossarmDetail.MainId = mainId;
            crossarmDetail.PointInfoId = mainId;
            return crossarmDetail;
        }

        public CrossarmDetail GetCrossarmDetailFormPo(List<CellModelInfoForPoint> pointList)
        {
            CrossarmDetail t = new CrossarmDetail();
            // Captions go in first, so they are present even when isExistence ends up false.
            this.InitVoLabel<CrossarmDetail>(t);
            if (pointList == null || pointList.Count <= 0)
            {
                t.isExistence = false;
                return t;
            }
            t.isExistence = true;
            //1.反射出转换对象属性
            var attrs = ConfigFactory.GetInstance().GetTypeAttrs(typeof(CrossarmDetail))
                .FindAll(x => x.ModelType != ModelTransformType.LabelTransform);
            // Labels are already written, so only value and field attributes were kept for the
            // loop below.
            var properties = t.GetType().GetRuntimeProperties();

            //2.处理转换对象
            foreach (var tmpAttr in attrs)
            {
                var p = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                // The value is always a string and falls back to "" when no row provides it.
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
                // This comparison is case-sensitive, so only exactly "MAINID" returns the first
                // row's MainId. Other casings go on to the key lookup below.
                if (attr.DalModelName == "MAINID")
                    return pointList[0].MainId;
            }
            CellModelInfoForPoint detail = null;
            // FILEPATH attributes read the row keyed MEDIA_PATH.
            if (attr.DalModelName.ToUpper().Equals("FILEPATH"))
            {
                detail = pointList.Find(p => p.Key.ToUpper() == "MEDIA_PATH".ToUpper());
            }
            else
            {
                // Keys are compared upper-cased, for example row "ef" against DalModelName "EF". A
                // row with a null Key is not handled.
                detail = pointList.Find(p => p.Key.ToUpper() == attr.DalModelName.ToUpper());
            }
            if (detail == null) return "";
            // FormLabel, FormValue or FormPath is returned according to the attribute kind, or ""
            // for any other kind.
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

        private void SetValue(CrossarmDetail t,
                              CellModelInfoForPoint point,
                              ModelTransformAttr att,
                              IEnumerable<System.Reflection.PropertyInfo> properties)
        {
            if (att.ModelType == ModelTransformType.FieldTransform) return;
            // Each default is written only into an empty field, so in a merged row the first
            // attribute's MainId, FormPath, Id and Key remain.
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
                // A new GUID in "N" format, with 32 hex digits and no hyphens.
                point.Id = System.Guid.NewGuid().ToString("N");
            }
            if (String.IsNullOrEmpty(point.Key))
            {
                point.Key = att.DalModelName;
            }
            // The caption is stored for label attributes. For value attributes, the property value
            // is converted to text, or null if absent.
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
            // Attributes come from typeof(T) and properties from the runtime type of vo. A caption
            // with no matching property is skipped.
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
