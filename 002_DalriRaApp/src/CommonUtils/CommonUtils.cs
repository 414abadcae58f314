/*
 * Static helpers that check argument arrays, lists, string-keyed dictionaries, strings and
 * arbitrary objects for null or empty values, plus one that builds a random identifier string; the
 * methods keep no state and don't call one another.
 */
using System;
using System.Collections.Generic;


namespace DalriRa.App.CommonUtils
{
    public class CommonUtils
    {
        /// <summary>
        /// 判断参数是否有空值
        /// </summary>
        /// <param name="objs"></param>
        /// <returns></returns>
        public static bool CheckNull(params Object[] objs)
        {
            // A null array counts as "has a null", so a call that passes a single null literal
            // also returns true; an empty array has no elements to test and returns false.
            if (objs == null)
            {
                return true;
            }
            else
            {
                foreach (Object obj in objs)
                {
                    if (obj == null)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 判断参数是否为空
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool CheckNullOrEmpty<T>(List<T> list)
        {
            // A count below one is the only empty case, so a list that holds only null elements is
            // not empty.
            if (list == null || list.Count <= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断参数是否为空
        /// </summary>
        /// <param name="map"></param>
        /// <returns></returns>
        public static bool CheckNullOrEmpty(Dictionary<string, object> map)
        {
            if (map == null || map.Count <= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否为空
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>

        public static bool IsEmpty(string str)
        {
            // The Trim makes whitespace-only text count as empty: "  " gives true, while " a "
            // gives false.
            if (str == null || str.Trim().Length == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否为空
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsEmpty(object str)
        {
            // The test runs on the ToString text, so a value such as the integer 0 prints as "0"
            // and is not empty.
            if (str == null || str.ToString().Trim().Length == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 生成UUID
        /// </summary>
        /// <returns></returns>
        public static string GenUUID()
        {
            Guid guid = Guid.NewGuid();
            // The default Guid text is 36 characters with four hyphens between the groups;
            // removing them leaves 32 hex digits.
            string guidStr = guid.ToString().Replace("-", "");
            return guidStr;
        }

    }
}
