/*
 * Converts between a strongly typed edit object P and a list of dynamic-form rows D, using the
 * ModelTransformAttr attributes on P's properties as the mapping. Each attribute names a row Key
 * (DalModelName), a caption and a kind. Label attributes push their caption into P or into a row's
 * FormLabel, value attributes move text between a P property and a row's FormValue, and field
 * attributes are skipped. GetPoFromDo fills labels first, marks existence, copies MainId from the
 * first row and then fills values. GetDoFromPo builds one row per distinct key, and attribute
 * lists are read by reflection and kept in a static cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DalriRa.App.Models;

namespace DalriRa.App.Models
{
    /// <summary>
    /// Do,Po对象与DAL数据模型转化类
    /// 说明：这个类主要是用于处理
    /// 1、动态表单数据格式的转化，然后绑定到强类型的编辑界面上，便于处理
    /// 2、动态表单数据格式逆向转化成DAL模型
    /// 3、Po对象是指UI编辑界面强类型化的PresentationObject类，Do对象是指需要从存储层即从DAL层获取的Model类，主要是一些常规数据模型，而非动态表单数据的模型
    /// 4、动态表单数据格式中的MainId为强弱类型都需要用到
    /// 5、若某个表单数据模型字段，通过取值程序生成，而非通过填写字段获得，可以在相关的数据模型对应属性上添加 FieldTransform 类型的 ModelTransformAttr 特性
    /// </summary>
    /// <typeparam name="D"></typeparam>
    /// <typeparam name="P"></typeparam>
    public class DoPoTransform<D, P> where D : new() where P : new()
    {
        /// <summary>
        /// Static fields of a generic class exist once per closed type, so each D/P pair reads its
        /// property lists once. Every name lookup below searches these lists.
        /// </summary>
        private static IEnumerable<PropertyInfo> poProperties = typeof(P).GetRuntimeProperties();
        private static IEnumerable<PropertyInfo> doProperties = typeof(D).GetRuntimeProperties();

        /// <summary>
        /// Attribute cache keyed by type and filled lazily through GetTypeAttrs. It is a plain
        /// Dictionary shared by all calls on this closed generic type.
        /// </summary>
        private static Dictionary<Type, List<ModelTransformAttr>> typeAttr = new Dictionary<Type, List<ModelTransformAttr>>();

        #region 对外接口

        /// <summary>
        /// 获取编辑界面表示对象即Po对象
        /// </summary>
        /// <param name="dList">数据库数模型集合</param>
        public static P GetPoFromDo(List<D> dList)
        {
            // Labels are written before the empty-list check, so an object built from no rows
            // still carries its captions.
            P p = new P();
            //初始化P对象
            InitPoLabel(p);
            //设置Po对象标示是否已经存在数据即是否是新录
            FieldInfo poExsitence = typeof(P).GetRuntimeField("isExistence");
            // isExistence is looked up as a field, not a property, and may be absent. When
            // present, it becomes true only if at least one row was passed in.
            bool hasPoExsitence = poExsitence != null;
            bool isNull = dList == null || dList.Count <= 0;
            if (hasPoExsitence)
                poExsitence.SetValue(p, !isNull);

            if (isNull)
                return p;

            // 主键
            PropertyInfo keyProperty = typeof(P).GetRuntimeProperty("MainId");
            // Only the first row is consulted for MainId.
            D d = dList.FirstOrDefault();
            PropertyInfo mainIdProperty = typeof(D).GetRuntimeProperty("MainId");
            keyProperty.SetValue(p, mainIdProperty.GetValue(d));

            SetPoValuesFromDo(p, dList);

            return p;
        }

        /// <summary>
        /// 获得数据模型对象实体
        /// </summary>
        /// <param name="p">Po显示界面对象</param>
        /// <returns></returns>
        public static List<D> GetDoFromPo(P p)
        {
            List<D> dList = new List<D>();

            // FieldTransform attributes are dropped here, so they produce no row.
            List<ModelTransformAttr> lstAttrFilter = GetTypeAttrs(typeof(P)).FindAll(x => x.ModelType != ModelTransformType.FieldTransform);

            List<string> xxkeys = new List<string>();
            foreach (var attr in InitModelTransformAttrList(lstAttrFilter))
            {
                // The lookup searches rows built in earlier passes, so a label attribute and a
                // value attribute with the same DalModelName fill one row. Example: DepthLabel
                // marked ("Depth","Depth (m)",LabelTransform) and Depth marked
                // ("Depth",…,ValueTransform) with Depth = 3.5 give a single row with Key "Depth",
                // FormLabel "Depth (m)" and FormValue "3.5". The first pass creates that row and
                // the second pass finds it.
                D d = DynamicModelUtils.GetDynamicModelByProperty<D>(dList, attr.DalModelName, "Key");
                SetDoValue(p, d, attr);
                // xxkeys stops a row from being added again when a later attribute reuses it.
                if (!xxkeys.Contains(attr.DalModelName))
                {
                    xxkeys.Add(attr.DalModelName);
                    dList.Add(d);
                }
            }

            return dList;
        }
        #endregion
        #region 内部方法
        /// <summary>
        /// 设置数据对象实体
        /// </summary>
        /// <param name="p"></param>
        /// <param name="d"></param>
        /// <param name="att"></param>
        private static void SetDoValue(P p, D d, ModelTransformAttr att)
        {
            if (att.ModelType == ModelTransformType.FieldTransform)
                return;
            #region 基础属性

            // 主键
            PropertyInfo dXkeyId = doProperties.FirstOrDefault(x => x.Name == "Id");
            // Id gets a GUID in "N" form (32 hex digits, no hyphens) only when it is empty, so a
            // row reused by a second attribute keeps the Id from its first pass.
            if (string.IsNullOrEmpty(dXkeyId.GetValue(d)?.ToString()))
            {
                dXkeyId.SetValue(d, Guid.NewGuid().ToString("N"));
            }

            // MainID
            PropertyInfo dXkeyMainId = doProperties.FirstOrDefault(x => x.Name == "MainId");
            // MainId is copied as text from P's MainId, and is null if P has no such property or
            // its value is null.
            if (string.IsNullOrEmpty(dXkeyMainId.GetValue(d)?.ToString()))
            {
                PropertyInfo xp = poProperties.FirstOrDefault(x => x.Name == "MainId");
                dXkeyMainId.SetValue(d, xp?.GetValue(p)?.ToString());
            }

            // 主关联
            PropertyInfo dXkey = doProperties.FirstOrDefault(x => x.Name == "Key");
            // Key is set only when empty, so a reused row keeps its key.
            if (string.IsNullOrEmpty(dXkey.GetValue(d)?.ToString()))
            {
                dXkey.SetValue(d, att.DalModelName);
            }
            #endregion

            if (att.ModelType == ModelTransformType.LabelTransform) //标题
            {
                PropertyInfo pInfo = doProperties.FirstOrDefault(x => x.Name == "FormLabel");
                pInfo.SetValue(d, att.CaptionName);
            }
            else if (att.ModelType == ModelTransformType.ValueTransform) //值
            {
                // 关联获取P对象的值
                PropertyInfo dXkeyFieldValue = doProperties.FirstOrDefault(x => x.Name == "FormValue");
                PropertyInfo pInfo = poProperties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                // FormValue receives the ToString of the mapped P property. It is null when that
                // property is missing or its value is null.
                dXkeyFieldValue.SetValue(d, pInfo?.GetValue(p)?.ToString());
            }
        }

        /// <summary>
        /// 设置编辑界面对象且为ValueTransform
        /// </summary>
        /// <param name="p"></param>
        /// <param name="dList"></param>
        private static void SetPoValuesFromDo(P p, List<D> dList)
        {
            // Only value attributes are read back from rows. Labels were already set by
            // InitPoLabel.
            List<ModelTransformAttr> lstAttr = GetTypeAttrs(typeof(P)).FindAll(x => x.ModelType == ModelTransformType.ValueTransform);
            foreach (var item in InitModelTransformAttrList(lstAttr))
            {
                ModelTransformAttr tmpAttr = item;
                PropertyInfo pInfo = poProperties.FirstOrDefault(x => x.Name == tmpAttr.HostObjFieldName);
                // A key with no matching row yields the FormValue of a freshly created D, so the P
                // property is overwritten with that default rather than left as it was.
                string sValue = DynamicModelUtils.GetFieldValueByProperty<D>(dList, tmpAttr.DalModelName, "Key", "FormValue");
                // The value is always a string, so every P property carrying ValueTransform must
                // accept a string for SetValue to succeed.
                pInfo.SetValue(p, sValue);
            }
        }

        /// <summary>
        /// 初始化编辑界面
        /// </summary>
        /// <param name="p"></param>
        private static void InitPoLabel(P p)
        {
            List<ModelTransformAttr> lstAttr = GetTypeAttrs(typeof(P)).FindAll(x => x.ModelType == ModelTransformType.LabelTransform);
            foreach (var att in InitModelTransformAttrList(lstAttr))
            {
                PropertyInfo pInfo = poProperties.FirstOrDefault(x => x.Name == att.HostObjFieldName);
                // Attributes whose property is not found are skipped.
                pInfo?.SetValue(p, att.CaptionName);
            }
        }


        /// <summary>
        /// 初始化特性数据
        /// </summary>
        /// <param name="lstAttr"></param>
        /// <returns></returns>
        private static List<ModelTransformAttr> InitModelTransformAttrList(List<ModelTransformAttr> lstAttr)
        {
            // Returns the input when it has items, otherwise a new empty list. Callers only
            // iterate the result.
            if (lstAttr == null || lstAttr.Count == 0)
                return new List<ModelTransformAttr>();
            return lstAttr;
        }


        /// <summary>
        /// 获得类型特性数据
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static List<ModelTransformAttr> GetTypeAttrs(Type type)
        {
            // The first request for a type scans it through InitType.
            if (!typeAttr.ContainsKey(type))
            {
                InitType(type);
            }
            return typeAttr[type];
        }

        /// <summary>
        /// 初始特性数据
        /// </summary>
        /// <param name="type"></param>
        private static void InitType(Type type)
        {
            // GetRuntimeProperties includes inherited and non-public properties.
            IEnumerator<PropertyInfo> pInfos = type.GetRuntimeProperties().GetEnumerator();
            List<ModelTransformAttr> lstAttr = new List<ModelTransformAttr>();
            IEnumerator<Attribute> attrs = null;
            ModelTransformAttr att = null;
            while (pInfos.MoveNext())
            {
                attrs = CustomAttributeExtensions.GetCustomAttributes(pInfos.Current, typeof(ModelTransformAttr), true).GetEnumerator();
                // Only the first ModelTransformAttr on a property is used, even though the
                // attribute allows several.
                if (attrs.MoveNext())
                {
                    att = attrs.Current as ModelTransformAttr;
                    if (att == null) continue;
                    // The attribute instance itself is cached, so the property name stored here is
                    // seen by every later call.
                    att.HostObjFieldName = pInfos.Current.Name;
                    lstAttr.Add(att);
                }
            }

            // A type with no marked properties is not added to the cache.
            if (lstAttr.Count <= 0)
                return;
            typeAttr.Add(type, lstAttr);
        }
        #endregion
    }
}
