using System;
using System.Linq;

namespace DalriRa.App.CommonUtils
{
    public static class StringUtils
    {
        /// <summary>
        /// 方法名：GetValueFromNotes
        /// 功能描述：从备注中取值
        /// 参数：备注 string notes
        /// 参数：关键字 string key
        /// 返回值：value
        /// 完成日期：2019-10-15
        /// </summary>
        public static string GetValueFromNotes(this string notes, string key, string splitString = "||", string matchString = "=")
        {
            // Notes look like "a=1||b=2". The first segment with a part equal to key returns the
            // text after the first "=". If key sits after the "=", the value part is returned
            // instead, and a matching segment with no "=" gives an empty string.
            string[] notesArray = notes.Split(new string[] { splitString }, StringSplitOptions.None);
            foreach (var item in notesArray)
            {
                var entry = item.Split(new string[] { matchString }, StringSplitOptions.None);
                if (entry.Any(x => x == key))
                {
                    return entry.Length > 1 ? entry[1] : string.Empty;
                }
            }
            // A missing key gives an empty string, not null.
            return string.Empty;
        }
    }
}
