/*
 * Converts segment-level view objects (SegmentDetail, LoopDetail, PassageDetail or any type
 * configured in ConfigFactory) to and from CellModelInfoForSegment records. Each record holds one
 * configured key with its caption and value text. The GetPoFromVo overloads flatten an object by
 * merging the label and value entries that share a DalModelName. The methods named Get…VoFormPo
 * rebuild an object from records, matching keys without regard to case through the private
 * GetValue. The LoopDetail and PassageDetail builders call InitVoLabel to fill caption properties
 * before copying values in; one lazily created instance is shared and keeps no state between
 * calls.
 */
using System;
using DalriRa.App.Models;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.DAL
{
   
    /// <summary>
    /// 分段信息转换器
    /// </summary>
    public class SegmentInfoTransform : IModelTransform<SegmentDetail,CellModelInfoForSegment>
    {
        #region 字段
        /// <summary>
        /// Created on the first GetInstance call; the class has no other fields.
        /// </summary>
        private static SegmentInfoTransform _instance = null;

        #endregion

        #region 构造析构
        /// <summary>
        /// 构造函数
        /// </summary>
        private SegmentInfoTransform() { }

        /// <summary>
        /// Get One SegmentInfoTransform's Instance
        /// </summary>
        public static SegmentInfoTransform GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SegmentInfoTransform();
            }
            return _instance;
        }

        #endregion

        /// <summary>
        /// The call to SetValue here binds to the generic SetValue with T = SegmentDetail, so
        /// SegmentDetail must expose a public MainId property.
        /// </summary>
        public List<CellModelInfoForSegment> GetPoFromVo(SegmentDetail t)
        {
            var listSeg = new List<CellModelInfoForSegment>();
            var listAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(SegmentDetail));
            if (listAttr == null || listAttr.Count <= 0) return listSeg;

            var properties = t.GetType().GetRuntimeProperties();
            CellModelInfoForSegment segment = null;    //注意将影响界面 Label 显示顺序，将影响界面 Label 显示顺序
            bool IsSign = false;//判断是否需要添加至集合中

            foreach (var att in listAttr)
            {
                if (att.ModelType == ModelTransformType.FieldTransform) continue;
                IsSign = false;
                // The match is case-sensitive on Key: the label entry and the value entry for one
                // DalModelName end up in the same record, the first creating it and the second
                // filling in the other half.
                segment = listSeg.Find(z => z.Key == att.DalModelName);
                if (segment == null)
                {
                    segment = new CellModelInfoForSegment();
                    IsSign = true;
                }
                this.SetValue(t, segment, att, properties);
                if (IsSign)
                {
                    listSeg.Add(segment);
                }
            }

            return listSeg;
        }

        public SegmentDetail GetVoFormPo(string mainId)
        {
            // Callers get null rather than an empty object, so the result has to be null-checked.
            return null; //分段信息没有详情
        }

        /// <summary>
        /// There is no FILEPATH-to-MEDIA_PATH mapping here, and a Field entry other than MAINID
        /// returns "" even when a record matches, because only the label and value branches return
        /// record data.
        /// </summary>
        private string GetValue(string field, List<CellModelInfoForSegment> segmentList, List<ModelTransformAttr> listAttr)
        {
            var attr = listAttr.Find(a => a.HostObjFieldName == field);
            if (attr == null) return "";

            if (attr.ModelType == ModelTransformType.FieldTransform) //特别的处理是 MainId 这样显示
            {
                // This comparison is case-sensitive, and MainId is read from the first record.
                if (attr.DalModelName == "MAINID") return segmentList[0].MainId;
            }

            var point = segmentList.Find(z => z.Key.ToUpper() == attr.DalModelName.ToUpper()); //不区分大小写
            if (point == null) return "";

            if (attr.ModelType == ModelTransformType.LabelTransform)
            {
                return point.FormLabel; //Label 需求时，给出具体的 text
            }
            else if (attr.ModelType == ModelTransformType.ValueTransform)
            {
                return point.FormValue;
            }

            return "";
        }


        public LoopDetail GetLoopDetailVoFormPo(List<CellModelInfoForSegment> segmentList)
        {
            LoopDetail loopDetail = new LoopDetail();
            this.InitVoLabel(loopDetail);
            // A null or empty list returns the object with only its captions set; segment details
            // have no existence flag.
            if (segmentList == null || !(segmentList.Count > 0)) return loopDetail;

            // Label entries are excluded, so GetValue returns only FormValue or, for MAINID, the
            // first record's MainId.
            var attrLabel = ConfigFactory.GetInstance().GetTypeAttrs(typeof(LoopDetail)).FindAll(x => x.ModelType != ModelTransformType.LabelTransform);
            var properties = loopDetail.GetType().GetRuntimeProperties();   //启用该实体当前使用的类属性
            foreach (var tmpAttr in attrLabel)
            {
                // Every configured HostObjFieldName must match a LoopDetail property that can take
                // a string.
                PropertyInfo info = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                var value = GetValue(info.Name, segmentList, attrLabel);
                info.SetValue(loopDetail, value);

            }
            return loopDetail;
        }
        /// <summary>
        /// 通过配置文件初始化VO的类属性中需要 Label 的值
        /// </summary>
        /// <typeparam name="T">指定VO类型</typeparam>
        /// <param name="sg">指定VO</param>
        public void InitVoLabel<T>(T sg)
        {
            if (sg == null) return;
            // The attributes come from the static type T, not from the runtime type of sg.
            var listAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(T));
            if (listAttr == null || listAttr.Count <= 0) return;
            var properties = sg.GetType().GetRuntimeProperties();

            foreach (var att in listAttr)
            {
                if (att.ModelType != ModelTransformType.LabelTransform) continue;
                PropertyInfo info = properties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                info?.SetValue(sg, att.CaptionName);
            }
        }

        /// <summary>
        /// Works like GetLoopDetailVoFormPo, but for PassageDetail: captions first, then values
        /// from records, or only the captions when the input is empty.
        /// </summary>
        public PassageDetail GetPassageDetailVoFormPo(List<CellModelInfoForSegment> segmentList)
        {
            PassageDetail passageDetail = new PassageDetail();
            this.InitVoLabel(passageDetail);
            if (segmentList == null || !(segmentList.Count > 0)) return passageDetail;

            var attrLabel = ConfigFactory.GetInstance().GetTypeAttrs(typeof(PassageDetail)).FindAll(x => x.ModelType != ModelTransformType.LabelTransform);
            var properties = passageDetail.GetType().GetRuntimeProperties();   //启用该实体当前使用的类属性
            foreach (var tmpAttr in attrLabel)
            {
                PropertyInfo info = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                var value = GetValue(info.Name, segmentList, attrLabel);
                info.SetValue(passageDetail, value);

            }
            return passageDetail;
        }

        /// <summary>
        /// 公共方法提供 AttList
        /// </summary>
        /// <param name="t"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public List<ModelTransformAttr> GetLstAttr<T>(T t)
        {
            // Only the type T matters; the value of t is never read. Label entries are left out,
            // which is the list shape GetTDetailVoFormPo reads values with.
            var attrLabel = ConfigFactory.GetInstance().GetTypeAttrs(typeof(T)).FindAll(x => x.ModelType != ModelTransformType.LabelTransform);
            return attrLabel;
        }

        /// <summary>
        /// 公共方法返回对象T
        /// </summary>
        /// <param name="segmentList"></param>
        /// <param name="t"></param>
        /// <param name="lstAttr"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T GetTDetailVoFormPo<T>(List<CellModelInfoForSegment> segmentList,T t,List<ModelTransformAttr> lstAttr)
        {
            // No captions are filled here, so t keeps whatever label values it already has; an
            // empty or null list returns t untouched.
            if (segmentList == null || !(segmentList.Count > 0)) return t;
            var properties = t.GetType().GetRuntimeProperties();   //启用该实体当前使用的类属性
            foreach (var tmpAttr in lstAttr)
            {
                PropertyInfo info = properties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                // GetValue uses the first entry in lstAttr with this name, so if lstAttr included
                // Label entries, a record's FormLabel could be returned instead of its value.
                var value = GetValue(info.Name, segmentList,lstAttr);
                info.SetValue(t, value);

            }
            return t;
        }

        /// <summary>
        /// Generic form of GetPoFromVo: configuration is read for the static type T, and T must
        /// have a public MainId property for SetValue.
        /// </summary>
        public List<CellModelInfoForSegment> GetPoFromVo<T>(T t)
        {
            var listSeg = new List<CellModelInfoForSegment>();
            var listAttr = ConfigFactory.GetInstance().GetTypeAttrs(typeof(T));
            if (listAttr == null || listAttr.Count <= 0) return listSeg;

            var properties = t.GetType().GetRuntimeProperties();
            CellModelInfoForSegment segment = null;    //注意将影响界面 Label 显示顺序，将影响界面 Label 显示顺序
            bool IsSign = false;//判断是否需要添加至集合中

            foreach (var att in listAttr)
            {
                if (att.ModelType == ModelTransformType.FieldTransform) continue;
                IsSign = false;
                segment = listSeg.Find(z => z.Key == att.DalModelName);
                if (segment == null)
                {
                    segment = new CellModelInfoForSegment();
                    IsSign = true;
                }
                this.SetValue(t, segment, att, properties);
                if (IsSign)
                {
                    listSeg.Add(segment);
                }
            }

            return listSeg;
        }

        /// <summary>
        /// Unlike the point converters, no FormPath is written, and MainId is read by reflection
        /// instead of from a typed property.
        /// </summary>
        private void SetValue<T>(T t,CellModelInfoForSegment segment, ModelTransformAttr att, IEnumerable<PropertyInfo> properties)
        {
            if (att.ModelType == ModelTransformType.FieldTransform) return;


            if (string.IsNullOrEmpty(segment.Id))
            {
                // A 32-digit hex id with no hyphens, assigned only once per record.
                segment.Id = Guid.NewGuid().ToString("N");
            }
            if (string.IsNullOrEmpty(segment.MainId))
            {
                // If the runtime type has no public MainId property this call throws; a null
                // MainId value leaves the record's MainId null.
                segment.MainId =t.GetType().GetRuntimeProperty("MainId").GetValue(t)?.ToString();
            }
            if (string.IsNullOrEmpty(segment.Key))
            {
                segment.Key = att.DalModelName;
            }
            if (att.ModelType == ModelTransformType.LabelTransform)
            {
                segment.FormLabel = att.CaptionName;
            }
            else if (att.ModelType == ModelTransformType.ValueTransform)
            {
                var p = properties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                // A missing property or a null value leaves FormValue null.
                segment.FormValue = p?.GetValue(t)?.ToString();
            }
        }
       
    }
}
