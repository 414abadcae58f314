/*
 * Looks up display values in loaded metadata JSON and reads JSON files into JObject.
 * QueryDictItemValueQ walks MetaDataUtils.FullMetaData by meta name, then by code, to find the
 * entry whose key matches, and returns that entry's formValue; any lookup failure is written to
 * the console and ends as an empty string.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.CommonUtils
{
    /// <summary>
    ///  线路元数据查询工具类
    /// </summary>
    public class MetaUtils
    {

        /// <summary>
        /// 查询元数据工具类
        /// </summary>
        /// <param name="meta">Line，Pole，Tower，Condutor，Cable，Insulator，Grading，Assemblage，Substation</param>
        /// <param name="code">编码(如geotype)</param>
        /// <param name="dataKey">key,表内唯一ID</param>
        /// <returns></returns>
        public static string QueryDictItemValueQ(string meta, string code, object dataKey)
        {
            String value = "";
            // An empty or whitespace code or key returns "" without touching the metadata; meta
            // itself is not checked here.
            if (CommonUtils.IsEmpty(code))
            {
                return value;
            }
            if (CommonUtils.IsEmpty(dataKey))
            {
                return value;
            }
            try
            {
                // An unknown meta or code, a JSON shape other than object-holding-array, or an
                // entry without key or formValue throws inside the try and is logged, leaving
                // value as "". The first matching entry wins.
                JObject obj = (JObject)MetaDataUtils.FullMetaData[meta];
                JArray array = (JArray)obj[code];
                foreach (var o in array)
                {
                    JObject obj2 = (JObject)o;
                    // dataKey is compared by its string form, so a non-string key such as an int
                    // matches the same text.
                    if (dataKey.ToString().Equals(obj2["key"].ToString()))
                    {
                        value = obj2.GetValue("formValue").ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            return value;
        }


        /// <summary>
        /// 读取JSON文件
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        public static JObject ReadJsonFileR(string filePath)
        {
            // This read is outside the try, so a missing or unreadable file throws to the caller;
            // only parse errors are caught, and those yield an empty JObject.
            string jsonStr = File.ReadAllText(filePath);
            JObject jsonObj = new JObject();
            try
            {
                jsonObj = JObject.Parse(jsonStr);
            }
            catch (JsonReaderException jex)
            {
                //Wrong JSON
                Console.WriteLine(jex);
            }
            return jsonObj;
        }
    }
}
