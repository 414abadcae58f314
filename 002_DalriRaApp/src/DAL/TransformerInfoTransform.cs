/*
 * Converts a transformer detail view model to and from key/value cell rows of the point cell
 * table. It reads and writes view-model properties by reflection, using the names the
 * TransformerDetail attributes give. Writing merges label and value attributes with the same
 * database key into one cell and stamps each cell with the model's main id and file path. Reading
 * fills the labels first and marks whether any cells exist. It then sets each non-label property
 * from the matching cell's value, label or path. A shared instance is created lazily.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DalriRa.App.Models;

namespace DalriRa.App.DAL
{
    /// <summary>
    /// 变压器信息数据表和视图模型转换
    /// </summary>
    public class TransformerInfoTransform : IModelTransform<TransformerDetail, CellModelInfoForPoint>
    {
        private static TransformerInfoTransform _instance;

        private TransformerInfoTransform()
        {

        }
        public static TransformerInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new TransformerInfoTransform();
            }
            return _instance;
        }

        public List<CellModelInfoForPoint> GetPoFromVo(TransformerDetail t)
        {
            List<CellModelInfoForPoint> cellsList = new List<CellModelInfoForPoint>();
            List<ModelTransformAttr> cellAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(TransformerDetail));
            if (cellAttr != null && cellAttr.Count > 0)
            {
                // Property metadata is read once here and reused for every attribute.
                var properties = t.GetType().GetRuntimeProperties();
                CellModelInfoForPoint cell = null;
                bool cellIsNew = false;
                foreach (ModelTransformAttr att in cellAttr)
                {
                    if (att.ModelType == ModelTransformType.FieldTransform)
                        continue;
                    cellIsNew = false;
                    // A label and a value attribute sharing a database key end up in one cell; the
                    // key match here is exact.
                    cell = cellsList.Find(z => z.Key == att.DalModelName);
                    if (cell == null)
                    {
                        cell = new CellModelInfoForPoint();
                        cellIsNew = true;
                    }
                    SetValue(t, cell, att, properties);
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
        public TransformerDetail GetVoFormPo(string mainId)
        {
            CellModelInfoForPointDao pointDetailDao = CellModelInfoForPointDao.Instance();
            List<CellModelInfoForPoint> pointList = pointDetailDao.GetByColumnValue("MainId", mainId);
            TransformerDetail transInfo = GetTransformerInfoFormPo(pointList);
            // MainId and PointInfoId are both set to the id used to load the cells.
            transInfo.MainId = mainId;
            transInfo.PointInfoId = mainId;
            return transInfo;
        }
        /// <summary>
        /// 通过有DAL模型创建视图模型
        /// </summary>
        public TransformerDetail GetTransformerInfoFormPo(List<CellModelInfoForPoint> pointList)
        {
            TransformerDetail transformerInfo = new TransformerDetail();
            InitVoLabel(transformerInfo);
            // An empty or null list returns a model with labels only and isExistence false; any
            // cells set it true.
            if (pointList == null || !(pointList.Count > 0))
            {
                transformerInfo.isExistence = false;
                return transformerInfo;
            }
            else
            {
                transformerInfo.isExistence = true;
            }

            transformerInfo.isExistence = true;
            // Every non-label attribute assigns a property, so field transforms are filled here
            // even though writing skips them.
            var filterListAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(TransformerDetail)).FindAll(x => x.ModelType != ModelTransformType.LabelTransform);
            var properties = transformerInfo.GetType().GetRuntimeProperties();
            foreach (var tmpAttr in filterListAttr)
            {
                var tmpProperty = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);

                // The property is found by the attribute's HostObjFieldName, and GetValue then
                // takes the first attribute with that name from the filtered list.
                string value = GetValue(tmpProperty.Name, pointList, filterListAttr);
                tmpProperty.SetValue(transformerInfo, value);
            }
            return transformerInfo;
        }
        /// <summary>
        /// 获取实体上某个字段的值
        /// </summary>
        private string GetValue(string field, List<CellModelInfoForPoint> pointList, List<ModelTransformAttr> listAttr)
        {
            ModelTransformAttr attr = listAttr.Find(a => a.HostObjFieldName == field);
            if (attr == null)
                return "";
            // Only the exact name MAINID returns the first cell's MainId, which needs a non-empty
            // list; the caller checks for that.
            if (attr.ModelType == ModelTransformType.FieldTransform
                && attr.DalModelName == "MAINID")
                return pointList[0].MainId;

            CellModelInfoForPoint pointInfo = null;
            // A database name of FILEPATH, in any case, reads the cell keyed MEDIA_PATH; other
            // names match cell keys ignoring case.
            if (attr.DalModelName.ToUpper().Equals("FILEPATH"))
            {
                pointInfo = pointList.Find(p => p.Key.ToUpper() == "MEDIA_PATH".ToUpper());
            }
            else
            {
                pointInfo = pointList.Find(p => p.Key.ToUpper() == attr.DalModelName.ToUpper());
            }

            if (pointInfo == null)
                return "";

            if (attr.ModelType == ModelTransformType.LabelTransform)
            {
                return pointInfo.FormLabel;
            }
            else if (attr.ModelType == ModelTransformType.ValueTransform)
            {
                return pointInfo.FormValue;
            }
            else if(attr.ModelType == ModelTransformType.FieldTransform)
            {
                // Field transforms read the cell's FormPath rather than its label or value.
                return pointInfo.FormPath;
            }
            else
                return "";
        }
        /// <summary>
        /// 给数据库实体赋值
        /// </summary>
        private void SetValue(TransformerDetail t, CellModelInfoForPoint point, ModelTransformAttr att, IEnumerable<PropertyInfo> properties)
        {
            if (att.ModelType == ModelTransformType.FieldTransform)
                return;
            if (string.IsNullOrEmpty(point.Id))
            {
                point.Id = Guid.NewGuid().ToString("N");
            }
            if (string.IsNullOrEmpty(point.MainId))
            {
                point.MainId = t.MainId;
            }
            // FormPath takes the model's FilePath when first filled, so each new cell carries the
            // same path.
            if (string.IsNullOrEmpty(point.FormPath))
            {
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
                // The value is the named property's current value as text; a missing property or a
                // null value leaves FormValue null.
                var p = properties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                point.FormValue = p?.GetValue(t)?.ToString();
            }
        }

        /// <summary>
        /// 初始化标签
        /// </summary>
        public void InitVoLabel<T>(T vo)
        {
            if (vo == null)
                return;
            // Attributes are chosen by the compile-time type T, while properties come from the
            // runtime type; a label naming no property is skipped.
            List<ModelTransformAttr> cellAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(T));
            if (!(cellAttr != null && cellAttr.Count > 0))
                return;
            var properties = vo.GetType().GetRuntimeProperties();
            foreach (ModelTransformAttr att in cellAttr)
            {
                if (att.ModelType != ModelTransformType.LabelTransform)
                    continue;
                var p = properties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                p?.SetValue(vo, att.CaptionName);
            }

        }
    }
}
