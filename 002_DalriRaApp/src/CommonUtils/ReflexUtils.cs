/*
 * Reflection extension helpers. One copies property values from one object onto another. The
 * others fill an empty model property from grouped pull-down metadata with the first entry,
 * narrowed by a parent group's chosen key.
 */
using System.Collections.Generic;

using System.Linq;

using System.Reflection;

using DalriRa.App.Models;

using DalriRa.App.Constant;



namespace DalriRa.App.CommonUtils

{

    public static class ReflexUtils

    {

        /// <summary>
        /// Copies each runtime property of tFather's actual type onto tChild when that property has
        /// a setter; tChild must be an instance of the declaring type.
        /// </summary>
        public static TChild ObjectAttrMapping<TChild, TFather>(this TChild tChild, TFather tFather)

        {

            var properties = tFather.GetType().GetRuntimeProperties();



            foreach (var property in properties)

            {

                var value = property.GetValue(tFather);



                if (property.CanWrite) property.SetValue(tChild, value);

            }



            return tChild;

        }



        #region Generate Model object with fixed meta data



        /// <summary>
        /// Fills the property named after the enum member only while it is null or empty. The
        /// member's MetaTypeAttribute names the metadata group and allows filling, and
        /// isForcedInitial overrides that flag.
        /// </summary>
        public static void UpdateMemberValue(this object model, System.Enum type, IEnumerable<PropertyInfo> modelMembers, Dictionary<string, List<PullDownListEntity>> metaDataByGroup, bool isForcedInitial = false)

        {

            var exampleProperty = modelMembers.FirstOrDefault((x) => x.Name == type.ToString());

            var value = exampleProperty?.GetValue(model);

            if (!string.IsNullOrEmpty(value?.ToString())) return;



            var types = GetMetaTypeAttribute(type);

            var enableInitial = types.Length==0 || types[0].IsInitial;

            enableInitial = isForcedInitial | enableInitial;



            if (!enableInitial) return;



            var metaType = types.Length==0 ? null : types[0].Value;



            if (metaType != null && metaDataByGroup.Keys.Contains(metaType))

                value = GetPullDownListEntity(metaDataByGroup, metaType)?.Key;



            if (value != null) exampleProperty?.SetValue(model, value);

        }

        /// <summary>
        /// Resolves a parent group first, recursively, and keeps only entries whose ParentValue
        /// equals the parent's key; the text "null" counts as no parent.
        /// </summary>
        private static PullDownListEntity GetPullDownListEntity(Dictionary<string, List<PullDownListEntity>> metaDataByGroup, string metaType)

        {

            var currentDataList = metaDataByGroup[metaType];



            var parentMetaType = currentDataList.FirstOrDefault()?.ParentCode;

            if (parentMetaType != null && parentMetaType != "null" && metaDataByGroup.Keys.Contains(parentMetaType))

            {

                var parentValue = GetPullDownListEntity(metaDataByGroup, parentMetaType)?.Key;

                currentDataList = currentDataList.FindAll(x => x.ParentValue == parentValue);

            }



            return currentDataList.FirstOrDefault();

        }



        /// <summary>
        /// Reads the MetaTypeAttribute instances declared on the enum member's field.
        /// </summary>
        private static MetaTypeAttribute[] GetMetaTypeAttribute(System.Enum value)

        {

            var type = value.GetType();

            FieldInfo fi = type.GetRuntimeField(value.ToString());

            var attrs = fi.GetCustomAttributes(typeof(MetaTypeAttribute), false);

            var types = attrs as MetaTypeAttribute[];

            return types;

        }

        #endregion Generate Model object with fixed meta data



    }

}
