/*
 * Reflection helpers that search a list of dynamic-form rows by the text of one named property,
 * Key by default. They return the matching row, all matching rows, or the text of another property
 * such as FormValue. DoPoTransform uses the single-row lookup and the field-value read to find and
 * read rows by key. Matching in the single- and multi-row lookups ignores case, while the
 * dictionary lookup matches keys exactly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.Models
{
    public static class DynamicModelUtils
    {
        /// <summary>
        /// 根据模型属性值获得指定属性值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="propertyValue"></param>
        /// <param name="property"></param>
        /// <param name="fieldProperty"></param>
        /// <returns></returns>
        public static string GetFieldValueByProperty<T>(this List<T> list, string propertyValue, string property = "Key", string fieldProperty = "FormValue") where T : new()
        {
            // model is either the first match or a fresh T, so a missing key still yields a value
            // read from a new object. Example: for a row with Key "depth" and FormValue "3.5",
            // asking for "DEPTH" returns "3.5".
            T model = GetDynamicModelByProperty<T>(list, propertyValue, property);
            PropertyInfo pInfo = model.GetType().GetRuntimeProperty(fieldProperty);
            return pInfo.GetValue(model)?.ToString();
        }

        /// <summary>
        /// 根据模型属性值获得模型对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="propertyValue"></param>
        /// <param name="property"></param>
        /// <returns></returns>
        public static T GetDynamicModelByProperty<T>(this List<T> list, string propertyValue, string property = "Key") where T : new()
        {
            try
            {
                //动态创建一个对象，便于没有找到时默认返回的结果
                T model = new T();
                // The fresh T is the not-found result, returned for a null list, an empty list or
                // no match.
                if (list == null)
                    return model;

                PropertyInfo pInfo = null;
                foreach (var item in list)
                {
                    if (pInfo == null)
                    {
                        // The property is resolved from the first item's runtime type and reused
                        // for every later item.
                        pInfo = item.GetType().GetRuntimeProperty(property);
                    }
                    // Both sides are upper-cased with the current culture, and an item whose
                    // property value is null never matches. The first match wins.
                    if (object.Equals(pInfo.GetValue(item)?.ToString().ToUpper(), propertyValue.ToUpper()))
                    {
                        model = item;
                        return model;
                    }
                }
                return model;
            }
            catch (Exception ex)
            {
                // Any failure, such as a null propertyValue or a property name the item type
                // lacks, is written to debug output and turns into a fresh T.
                Debug.WriteLine("method:GetDynamicModelByProperty, ex:" + ex.Message);
            }

            return new T();
        }

        /// <summary>
        /// 根据对象获得对象集合
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="propertyValue"></param>
        /// <param name="property"></param>
        /// <returns></returns>
        public static List<T> GetDynamicModelListByProperty<T>(this List<T> list, string propertyValue, string property = "Key") where T : new()
        {
            // Uses the same matching as GetDynamicModelByProperty but collects every match in list
            // order. It has no catch, so errors reach the caller, and a null list gives an empty
            // list.
            var extList = new List<T>();
            if (list == null)
                return extList;

            PropertyInfo pInfo = null;
            foreach (var item in list)
            {
                if (pInfo == null)
                {
                    pInfo = item.GetType().GetRuntimeProperty(property);
                }
                if (object.Equals(pInfo.GetValue(item)?.ToString().ToUpper(), propertyValue.ToUpper()))
                {
                    extList.Add(item);
                }
            }
            return extList;
        }

        /// <summary>
        /// 根据键值对返回关联属性内容
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="propertyValueList"></param>
        /// <param name="property"></param>
        /// <param name="fieldProperty"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetFieldValueListByProperty<T>(List<T> list, List<string> propertyValueList, string property = "Key", string fieldProperty = "FormValue") where T : new()
        {
            var extDic = new Dictionary<string, string>();
            if (list == null)
                return extDic;

            PropertyInfo pInfo = null;
            foreach (var item in list)
            {
                if (pInfo == null)
                {
                    pInfo = item.GetType().GetRuntimeProperty(property);
                }
                // key
                string key = pInfo.GetValue(item)?.ToString();
                // Keys are matched exactly with List.Contains, unlike the upper-cased comparison
                // above. Only the first non-null value per key is kept: keys [A,B] over rows
                // A→"1", A→"2", B→null give {A:"1"}.
                if (propertyValueList.Contains(key))
                {
                    // fieldProperty is looked up again on each item's own type.
                    string value = item.GetType().GetRuntimeProperty(fieldProperty).GetValue(item)?.ToString();
                    if (!extDic.ContainsKey(key) && value != null)
                        extDic.Add(key, value);
                }
            }
            return extDic;
        }
    }
}
