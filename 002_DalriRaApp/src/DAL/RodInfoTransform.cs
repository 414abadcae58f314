/*
 * Converts between the RodDetail view object and flat CellModelInfoForPoint records, using the
 * attribute list that ConfigFactory returns for RodDetail. GetPoFromVo walks that list and merges
 * the label entry and the value entry that share a DalModelName into one record. GetVoFormPo loads
 * the records for a MainId through CellModelInfoForPointDao and passes them to GetRodDetailFormPo.
 * That method first sets caption properties through InitVoLabel, then copies values back, matching
 * keys without regard to case. One lazily created instance serves all callers and holds no
 * conversion state.
 */
using System;
using DalriRa.App.Models;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.DAL
{
    /// <summary>
    /// 引下线信息转换器
    /// </summary>
    public class RodInfoTransform : IModelTransform<RodDetail,CellModelInfoForPoint>
    {
        #region 字段
        /// <summary>
        /// Created on the first GetInstance call and returned unchanged afterwards; the class has
        /// no other fields.
        /// </summary>
        private static RodInfoTransform _instance = null;

        #endregion

        #region 构造析构
        /// <summary>
        /// 构造函数
        /// </summary>
        private RodInfoTransform() { }

        /// <summary>
        /// Get One RodInfoTransform's Instance
        /// </summary>
        public static RodInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RodInfoTransform();
            }
            return _instance;
        }
        #endregion

        #region Method

        /// <summary>
        /// 将RodDetail转换为CellModelInfoForPoint
        /// </summary>
        /// <param name="t">RodDetail 实体</param>
        /// <returns> 转换后的List </returns>
        public List<CellModelInfoForPoint> GetPoFromVo(RodDetail t)
        {
            // Records appear in the order in which each DalModelName first occurs in the
            // configured attribute list.
            var listPoint = new List<CellModelInfoForPoint>();
            var listAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(RodDetail));
            // With no configuration for RodDetail nothing can be mapped, so an empty list is
            // returned, not null.
            if (listAttr == null || listAttr.Count <= 0) return listPoint;

            var properties = t.GetType().GetRuntimeProperties();   //启用该实体当前使用的类属性
            CellModelInfoForPoint point = null;    //注意将影响界面 Label 显示顺序，将影响界面 Label 显示顺序
            bool IsSign = false;//判断是否需要添加至集合中

            foreach (var att in listAttr)
            {
                // Field entries such as MainId and the file path get no record of their own;
                // SetValue stamps them onto every record instead.
                if (att.ModelType == ModelTransformType.FieldTransform) continue;
                IsSign = false;
                // This match is case-sensitive on Key. Example: a Label entry and a Value entry
                // both named "Height" give one record. The first entry creates it, and the second
                // adds its half: the caption as FormLabel or the property text as FormValue.
                point = listPoint.Find(z => z.Key == att.DalModelName); 
                if (point == null)
                {
                    point = new CellModelInfoForPoint();
                    IsSign = true;
                }
                // SetValue fills Id, MainId, FormPath and Key only while they are empty, so a
                // merged record keeps what its first entry wrote.
                SetValue(t, point, att, properties);
                if (IsSign)
                {
                    listPoint.Add(point);
                }
            }

            return listPoint;
        }


        /// <summary>
        /// 通过 MainId 获取 Vo实体
        /// </summary>
        /// <param name="mainId">MainId</param>
        /// <returns></returns>
        public RodDetail GetVoFormPo(string mainId)
        {
            var cellModelDao = CellModelInfoForPointDao.Instance();
            var listCellModel = cellModelDao.GetByColumnValue("MainId", mainId);
            RodDetail rodDetail = GetRodDetailFormPo(listCellModel);
            // Both ids are overwritten with the requested mainId, so the result carries it even
            // when no records were found.
            rodDetail.MainId = mainId;
            rodDetail.PointInfoId = mainId;
            return rodDetail;
        }

        /// <summary>
        /// 将引下线信息集合转换为Rod详情（用于显示）
        /// </summary>
        /// <param name="pointList">List 集合</param>
        /// <returns>引线详情 rodDetail </returns>
        public RodDetail GetRodDetailFormPo(List<CellModelInfoForPoint> pointList)
        {
            var rodDetail = new RodDetail();
            // Captions are set before the empty check, so a missing rod still comes back with its
            // labels filled and isExistence false.
            this.InitVoLabel(rodDetail);
            if (pointList == null || pointList.Count == 0)
            {
                rodDetail.isExistence = false;
                return rodDetail;
            }
            rodDetail.isExistence = true;

            // Only Value and Field entries are read back from records; captions already came from
            // configuration.
            var attrLabel = ConfigFactory.GetInstance().GetTypeAttrs(typeof(RodDetail)).FindAll(x=>x.ModelType != ModelTransformType.LabelTransform);
            var properties = rodDetail.GetType().GetRuntimeProperties();   //启用该实体当前使用的类属性
            foreach (var tmpAttr in attrLabel)
            {
                // Each configured HostObjFieldName must name a RodDetail property that accepts a
                // string, because every value read back is a string.
                PropertyInfo info = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                var value = GetValue(info.Name, pointList,attrLabel);
                info.SetValue(rodDetail, value);

            }
            return rodDetail;
        }


        /// <summary>
        /// The first attribute with this HostObjFieldName decides which record is used and which of
        /// its fields is returned; "" stands for any miss.
        /// </summary>
        private string GetValue(string field, List<CellModelInfoForPoint> pointList,List<ModelTransformAttr> listAttr)
        {
            var attr = listAttr.Find(a => a.HostObjFieldName == field);
            if (attr == null) return "";

            if (attr.ModelType == ModelTransformType.FieldTransform) //特别的处理是 MainId 这样显示
            {
                // MainId is taken from the first record; this comparison with "MAINID" is
                // case-sensitive.
                if (attr.DalModelName == "MAINID") return pointList[0].MainId;
            }

            CellModelInfoForPoint point = null;
            // FilePath has no record of its own. For example, a Field entry named "FilePath" reads
            // the record keyed MEDIA_PATH and returns its FormPath.
            if(attr.DalModelName.ToUpper().Equals("FILEPATH"))
            {
                point = pointList.Find(p=>p.Key.ToUpper()=="MEDIA_PATH".ToUpper());
            }
            else
            {
                point = pointList.Find(p => p.Key.ToUpper() == attr.DalModelName.ToUpper()); //不区分大小写
            }
            

            if (point == null) return "";

            if (attr.ModelType == ModelTransformType.LabelTransform)
            {
                return point.FormLabel; //Label 需求时，给出具体的 text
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

        /// <summary>
        /// 设置实体对应的属性
        /// </summary>
        /// <param name="t">RodInfo实体</param>
        /// <param name="point">数据库映射实体</param>
        /// <param name="att">配置文件的实体转换类</param>
        /// <param name="properties">实体当前使用的类属性</param>
        private void SetValue(RodDetail t, CellModelInfoForPoint point, ModelTransformAttr att, IEnumerable<PropertyInfo> properties)
        {
            if (att.ModelType == ModelTransformType.FieldTransform) return;

            if (string.IsNullOrEmpty(point.MainId))
            {
                point.MainId = t.MainId;
            }

            if (string.IsNullOrEmpty(point.FormPath))
            {
                point.FormPath = t.FilePath;
            }

            if (string.IsNullOrEmpty(point.Id))
            {
                // Format "N" gives 32 hex digits with no hyphens.
                point.Id = Guid.NewGuid().ToString("N");
            }

            if (string.IsNullOrEmpty(point.Key))
            {
                // Key is set once, by the entry that creates the record, and GetValue later
                // matches against it without regard to case.
                point.Key = att.DalModelName;
            }

            if (att.ModelType == ModelTransformType.LabelTransform)
            {
                point.FormLabel = att.CaptionName;
            }
            else if (att.ModelType == ModelTransformType.ValueTransform)
            {
                var p = properties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                // A missing property or a null value leaves FormValue null instead of throwing.
                point.FormValue = p?.GetValue(t)?.ToString(); //空检测
            }
        }

        #endregion

        #region VO Label初始化

        /// <summary>
        /// 通过配置文件初始化VO的类属性中需要 Label 的值
        /// </summary>
        /// <typeparam name="T">指定VO类型</typeparam>
        /// <param name="vo">指定VO</param>
        public void InitVoLabel<T>(T vo)
        {
            if (vo == null) return;
            // Configuration is looked up by the static type T, while properties come from the
            // runtime type of vo.
            var listAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(T));
            if (listAttr == null || listAttr.Count <= 0) return;
            var properties = vo.GetType().GetRuntimeProperties();

            foreach (var att in listAttr)
            {
                if (att.ModelType != ModelTransformType.LabelTransform) continue;
                PropertyInfo info = properties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                // Properties named in configuration but absent from the object are skipped.
                info?.SetValue(vo, att.CaptionName);
            }
        }

        #endregion
    }
}
