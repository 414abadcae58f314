/*
 * Static lookups that read the FormValue of a cell matching a given Key in lists of form cells.
 * The two typed methods compare an upper-cased Key against the key exactly as passed and return
 * the first match. The generic methods read Key and FormValue through reflection at runtime, so
 * any T used with them must have both properties.
 */
using DalriRa.App.Models;
using System.Collections.Generic;
using System.Reflection;
namespace DalriRa.App.DAL
{
    public class UtilsForDal
    {
        /// <summary>
        ///  根据当前的key从测站动态列表查找对应值进行返回
        /// </summary>
        /// <returns>返回键为key的值，如果没找到则返回空字符串</returns>
        public static string GetFormvalueByKey(List<CellModelInfoForZone> zoneList, string key)
        {
            if (zoneList == null)
            {
                return string.Empty;
            }
            // Only the stored Key is upper-cased, so a stored "Depth" matches the key "DEPTH" but
            // not "Depth".
            var info = zoneList.Find(c => c.Key.ToUpper() == key);
            if (info != null)
            {
                return info.FormValue;
            }
            return string.Empty;
           
        }
        /// <summary>
        ///  根据当前的key从测点动态列表查找对应值进行返回
        /// </summary>
        /// <param name="pontList">测点列表</param>
        /// <param name="key">测点键值</param>
        /// <returns>返回键为key的值，如果没找到则返回空字符串</returns>
        public static string GetFormvalueByKeyForPoint(List<CellModelInfoForPoint> pontList, string key)
        {
            if (pontList == null)
            {
                return string.Empty;
            }
            // The same rule as the zone lookup applies: the key must be passed in upper case to
            // match.
            var info = pontList.Find(c => c.Key.ToUpper() == key);
            if (info != null)
            {
                return info.FormValue;
            }
            return string.Empty;
        }

        /// <summary>
        ///  根据当前的key从动态列表查找对应值进行返回
        /// </summary>
        /// <param name="list">需要查找的列表</param>
        /// <param name="key">键值</param>
        /// <returns>返回键为key的值，如果没找到则返回空字符串</returns>
        public static string GetFormValueByKey<T>(List<T> list, string key)
        {
            string formValue = string.Empty;
            //根据key进行查找对应的值
            if (list == null)
            {
                return formValue;
            }
            //通过反射在运行时访问Key和FormValue属性
            foreach (var cell in list)
            {
                // The comparison is exact and case-sensitive. The loop does not stop on a match,
                // so when several cells share the key, the last one's FormValue is returned.
                if (cell.GetType()
                    .GetRuntimeProperty("Key")
                    .GetValue(cell).ToString().Equals(key))
                {
                    formValue = cell.GetType()
                        .GetRuntimeProperty("FormValue")
                        .GetValue(cell).ToString();
                }
            }
           

            return formValue;
        }

        /// <summary>
        ///  根据当前的KeyList从列表查找对应值进行返回Dictionary
        /// </summary>
        /// <param name="list">需要查找的列表</param>
        /// <param name="keyList">键值List</param>
        public static Dictionary<string, string> GetFormValueListByKeyList<T>(List<T> list, List<string> keyList)
        {
            Dictionary<string, string> keyValues = new Dictionary<string, string>();
            //根据key进行查找对应的值
            if (list == null)
            {
                return keyValues;
            }
            //通过反射在运行时访问Key和FormValue属性
            foreach (var cell in list)
            {
                // The Key value must exist on every cell, since it is read before the keyList
                // check is made.
                string SelectKey = cell.GetType()
                        .GetRuntimeProperty("Key")
                        .GetValue(cell).ToString();
                // 如果传入的key在keyList中包含，
                if (keyList.Contains(SelectKey))
                {
                    string formValue = cell.GetType()
                    .GetRuntimeProperty("FormValue")
                    .GetValue(cell).ToString();
                    // Add throws when a key repeats, so each key in keyList may appear in at most
                    // one cell of the list.
                    keyValues.Add(SelectKey, formValue);
                }


            }


            return keyValues;
        }

    }
}
