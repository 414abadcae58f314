/*
 * Converts a HouseDetail to and from CellModelInfoForPoint rows, using the ModelTransformAttr
 * entries that ConfigFactory returns for HouseDetail. GetPoFromVo walks the attributes and lets
 * SetValue build one row per DalModelName. GetVoFormPo loads rows by MainId and passes them to
 * GetHouseDetailFormPo, which sets captions with InitVoLabel and then copies row values into
 * properties through GetValue. Field attributes only ever affect reading; writing skips them.
 */
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.DAL
{
    public class HouseInfoTransform : IModelTransform<HouseDetail, CellModelInfoForPoint>
    {
        /// <summary>
        /// The one instance handed out by GetInstance, built on first use; the constructor is
        /// private.
        /// </summary>
        private static HouseInfoTransform _instance;

        public static HouseInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new HouseInfoTransform();
            }
            return _instance;
        }
        private HouseInfoTransform()
        {

        }

        public List<CellModelInfoForPoint> GetPoFromVo(HouseDetail t)
        {
            var pointList = new List<CellModelInfoForPoint>();
            var properties = ConfigFactory.GetInstance().GetTypeAttrs(typeof(HouseDetail));
            // An empty attribute list yields an empty row list.
            if (properties == null || properties.Count <= 0) return pointList;
            var vp = t.GetType().GetRuntimeProperties();
            CellModelInfoForPoint point = null;
            var repeat = false;
            foreach (var att in properties)
            {
                if (att.ModelType == ModelTransformType.FieldTransform) continue;
                repeat = false;
                // Matches on exact Key, so a label attribute and a value attribute naming the same
                // DalModelName fill one row: (K, caption, Label) plus (K, "", Value) become one
                // row with FormLabel caption and FormValue from the property.
                point = pointList.Find(z => z.Key == att.DalModelName);
                if (point == null)
                {
                    point = new CellModelInfoForPoint();
                    repeat = true;
                }
                SetValue(t, point, att, vp);
                // A row found in the list is updated in place and not added again.
                if (repeat)
                {
                    pointList.Add(point);
                }
            }
            return pointList;
        }

        /// <summary>
        /// mainId是PointInfo里的，传入电力设施表里的MainId
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public HouseDetail GetVoFormPo(string mainId)
        {
            var dao = CellModelInfoForPointDao.Instance();
            // Rows whose MainId column equals mainId; null or empty gives isExistence false.
            var dal = dao.GetByColumnValue("MainId", mainId);
            var pv = GetHouseDetailFormPo(dal);
            // Assigned after conversion, so mainId always wins over any MainId read from rows.
            pv.MainId = mainId;
            pv.PointInfoId = mainId;
            return pv;
        }
        public HouseDetail GetHouseDetailFormPo(List<CellModelInfoForPoint> pointList)
        {
            var house = new HouseDetail();
            // Labels come first, so the captions are present even when no record exists.
            InitVoLabel(house);
            if (pointList == null || pointList.Count <= 0)
            {
                house.isExistence = false;
                return house;
            }
            house.isExistence = true;
            // Only value and field attributes are read from rows; labels are already set.
            var listAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(HouseDetail))
                .FindAll((x) => x.ModelType != ModelTransformType.LabelTransform);

            var properties = house.GetType().GetRuntimeProperties();
            foreach (var tmpAttr in listAttr)
            {
                var property = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                // GetValue finds the attribute again by host field name, and for a name shared by
                // several attributes only the first is used.
                var val = GetValue(property.Name, pointList, listAttr);
                property.SetValue(house, val);
            }
            return house;
        }

        private string GetValue(string field, List<CellModelInfoForPoint> pointList, List<ModelTransformAttr> listAttr)
        {
            var attr = listAttr.Find(a => a.HostObjFieldName == field);
            if (attr == null)
                return "";
            if (attr.ModelType == ModelTransformType.FieldTransform)
            {
                // A field attribute named MainId in any case returns the first row's MainId; the
                // caller has already checked that a row exists.
                if (attr.DalModelName.ToUpper() == "MAINID")
                    return pointList[0].MainId;
            }

            CellModelInfoForPoint point = null;
            // The FilePath attribute reads the row keyed MEDIA_PATH; other attributes match Key
            // ignoring case, so "Area" finds "AREA".
            if (attr.DalModelName.ToUpper().Equals("FILEPATH"))
            {
                point = pointList.Find(p => p.Key.ToUpper() == "MEDIA_PATH".ToUpper());
            }
            else
            {
                point = pointList.Find(p => p.Key.ToUpper() == attr.DalModelName.ToUpper());
            }
            // No matching row gives an empty string.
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
                // Field attributes other than MainId return the row's FormPath.
                return point.FormPath;
            }

            return "";
        }

        private void SetValue(HouseDetail t, CellModelInfoForPoint point, ModelTransformAttr att, IEnumerable<PropertyInfo> properties)
        {
            if (att.ModelType == ModelTransformType.FieldTransform)
            {
                return;
            }
            // MainId, FormPath, Id and Key are filled only while empty, so a row shared by several
            // attributes keeps the values set by the first one. The new Id is a GUID written as 32
            // hex digits.
            if (string.IsNullOrEmpty(point.MainId))
            {
                point.MainId = t.MainId;
            }
            if (string.IsNullOrEmpty(point.FormPath))
            {
                // Each row carries the house's FilePath, which reading takes back from the
                // MEDIA_PATH row.
                point.FormPath = t.FilePath;
            }
            if (string.IsNullOrEmpty(point.Id))
            {
                point.Id = Guid.NewGuid().ToString("N");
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
                // Null when the host property is missing or its value is null.
                point.FormValue = p?.GetValue(t)?.ToString();
            }

        }
        public void InitVoLabel<T>(T vo)
        {
            if (vo == null) return;
            // The attributes are chosen by T and the properties by the runtime type; captions
            // whose property is missing are skipped.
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
