/*
 * Converts between SubstationDetail and CellModelInfoForPoint records, using the attribute list
 * that ConfigFactory returns for SubstationDetail. GetPoFromVo merges the label entry and the
 * value entry that share a DalModelName into one record. Each record is stamped with the detail's
 * MainId, its FilePath and a fresh Id. GetVoFormPo loads the records for a MainId through
 * CellModelInfoForPointDao and passes them to GetSubstationInfoFormPo, which sets captions, flags
 * existence and copies values back, matching keys without regard to case. One lazily created
 * instance is shared and holds no conversion state.
 */
using System;
using DalriRa.App.Models;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;


namespace DalriRa.App.DAL
{
    /// <summary>
    /// 变压器信息转换器
    /// </summary>
    public class SubstationInfoTransform : IModelTransform<SubstationDetail, CellModelInfoForPoint>
    {
        #region 字段

        /// <summary>
        /// Set by the first GetInstance call and returned unchanged afterwards.
        /// </summary>
        private static SubstationInfoTransform _instance = null;

        #endregion
        #region 构造析构

        /// <summary>
        /// 构造函数
        /// </summary>
        private SubstationInfoTransform() { }

        /// <summary>
        /// Get One SubstationTransform's Instance
        /// </summary>
        public static SubstationInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SubstationInfoTransform();
            }
            return _instance;
        }

        #endregion

        /// <summary>
        /// 通过 MainId 获取 Vo实体
        /// </summary>
        /// <param name="mainId">MainId</param>
        /// <returns></returns>
        public SubstationDetail GetVoFormPo(string mainId)
        {
            var cellModelDao = CellModelInfoForPointDao.Instance();
            // If this lookup gives null or an empty list, GetSubstationInfoFormPo turns it into a
            // detail with isExistence false.
            var listCellModel = cellModelDao.GetByColumnValue("MainId", mainId);

            SubstationDetail subDetail = GetSubstationInfoFormPo(listCellModel);
            // Both ids are forced to mainId after conversion, whatever the records held.
            subDetail.MainId = mainId;
            subDetail.PointInfoId = mainId;
            return subDetail;
        }


        /// <summary>
        /// 将配电变压器信息集合转换为 Substation 详情（用于显示）
        /// </summary>
        /// <param name="pointList">List 集合</param>
        /// <returns>配电变压器信息详情 subDetail </returns>
        public SubstationDetail GetSubstationInfoFormPo(List<CellModelInfoForPoint> pointList)
        {
            var subDetail = new SubstationDetail();
            // Captions are applied before the empty check, so even a missing substation has labels
            // to display.
            this.InitVoLabel(subDetail);
            if (pointList == null || pointList.Count == 0)
            {
                subDetail.isExistence = false;
                return subDetail;
            }
            subDetail.isExistence = true;

            // Label entries are left out because InitVoLabel has already set them from
            // configuration.
            var attrLabel = ConfigFactory.GetInstance().GetTypeAttrs(typeof(SubstationDetail)).FindAll(x => x.ModelType != ModelTransformType.LabelTransform);
            var properties = subDetail.GetType().GetRuntimeProperties();    //启用该实体当前使用的类属性

            foreach (var tmpAttr in attrLabel)
            {
                // Each HostObjFieldName must be a SubstationDetail property that accepts a string
                // value.
                PropertyInfo info = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                var value = GetValue(info.Name, pointList, attrLabel);
                info.SetValue(subDetail, value);

            }
            return subDetail;
        }

        /// <summary>
        /// 将配电变压器信息类转换为转换器List
        /// </summary>
        /// <param name="t">SubstationInfo </param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetPoFromVo(SubstationDetail t)
        {
            var listPoint = new List<CellModelInfoForPoint>();
            var listAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(SubstationDetail));
            if (listAttr == null || listAttr.Count <= 0) return listPoint;

            var properties = t.GetType().GetRuntimeProperties();
            CellModelInfoForPoint point = null;    //注意将影响界面 Label 显示顺序，将影响界面 Label 显示顺序
            bool IsSign = false;//判断是否需要添加至集合中
            foreach (var att in listAttr)
            {
                if (att.ModelType == ModelTransformType.FieldTransform) continue;
                IsSign = false;
                point = listPoint.Find(z => z.Key == att.DalModelName);
                if (point == null)
                {
                    point = new CellModelInfoForPoint();
                    IsSign = true;
                }
                SetValue(t, point, att, properties);
                if (IsSign)
                {
                    listPoint.Add(point);
                }
            }

            return listPoint;
        }


        /// <summary>
        /// Returns "" when the property has no entry or no matching record.
        /// </summary>
        private string GetValue(string field, List<CellModelInfoForPoint> pointList, List<ModelTransformAttr> listAttr)
        {
            var attr = listAttr.Find(a => a.HostObjFieldName == field);
            if (attr == null) return "";

            if (attr.ModelType == ModelTransformType.FieldTransform) //特别的处理是 MainId 这样显示
            {
                // Here MAINID is matched without regard to case, and the value comes from the
                // first record.
                if (attr.DalModelName.ToUpper() == "MAINID") return pointList[0].MainId;
            }

            CellModelInfoForPoint point = null;
            // FilePath is stored under the MEDIA_PATH key: a Field entry named "filepath" in any
            // case finds that record and returns its FormPath.
            if (attr.DalModelName.ToUpper().Equals("FILEPATH"))
            {
                point = pointList.Find(p => p.Key.ToUpper() == "MEDIA_PATH".ToUpper());
            }
            else
            {
                point = pointList.Find(p => p.Key.ToUpper() == attr.DalModelName.ToUpper());
            }

            if (point == null) return "";

            if (attr.ModelType == ModelTransformType.LabelTransform)
            {
                return point.FormLabel;//Label 需求时，给出具体的 text
            }
            else if (attr.ModelType == ModelTransformType.ValueTransform)
            {
                return point.FormValue;
            }
            else if (attr.ModelType == ModelTransformType.FieldTransform)
            {
                // Field entries other than MAINID return the record's stored path.
                return point.FormPath;
            }

            return "";
        }

        /// <summary>
        /// 设置实体对应的属性
        /// </summary>
        /// <param name="t">SubstationInfo实体</param>
        /// <param name="point">数据库映射实体</param>
        /// <param name="att">配置文件的实体转换类</param>
        /// <param name="properties">实体当前使用的类属性</param>
        private void SetValue(SubstationDetail t, CellModelInfoForPoint point, ModelTransformAttr att, IEnumerable<PropertyInfo> properties)
        {
            // Field entries contribute nothing to a record.
            if (att.ModelType == ModelTransformType.FieldTransform) return;
            if (string.IsNullOrEmpty(point.Id))
            {
                point.Id = Guid.NewGuid().ToString("N");
            }
            if (string.IsNullOrEmpty(point.MainId))
            {
                // MainId and FormPath are copied only while empty, so a merged record keeps the
                // values its first entry wrote.
                point.MainId = t.MainId;
            }
            if (string.IsNullOrEmpty(point.FormPath))
            {
                point.FormPath = t.FilePath;
            }
            // The entry that creates the record sets its Key; later entries with the same
            // DalModelName only add the label or the value.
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
                point.FormValue = p?.GetValue(t)?.ToString(); //空检测
            }
        }

        /// <summary>
        /// 通过配置文件初始化VO的类属性中需要 Label 的值
        /// </summary>
        /// <typeparam name="T">指定VO类型</typeparam>
        /// <param name="vo">指定VO</param>
        public void InitVoLabel<T>(T vo)
        {
            if (vo == null) return;
            // The attributes are looked up for T, so a call through a variable typed as a base
            // type reads that base type's configuration.
            var listAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(T));
            if (listAttr == null || listAttr.Count <= 0) return;
            var properties = vo.GetType().GetRuntimeProperties();

            foreach (var att in listAttr)
            {
                if (att.ModelType != ModelTransformType.LabelTransform) continue;
                PropertyInfo info = properties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                // Properties absent from the object are skipped.
                info?.SetValue(vo, att.CaptionName);
            }
        }
    }
}
