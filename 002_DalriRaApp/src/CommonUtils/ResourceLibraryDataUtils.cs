/*
 * Loads a per-user resource library from a local file into memory and answers lookups against it.
 * The static constructor first reads the JSON token into FullResourceLibraryData.
 * RestoreResourceLibraryData then flattens it into SurveyResourceLibraryData, a map from lowercase
 * library type to sets of key-to-code rows, and stores the version and id in shared preferences.
 * The query methods fetch one group's rows and match them against condition dictionaries, either
 * to filter metadata pull-down lists or to return a default value. Writing a new file does not
 * refresh memory; InitFullResourceLibraryDataFromLocalFile and then RestoreResourceLibraryData
 * must run again, in that order.
 */
using DalriRa.App.Constant;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalriRa.App.CommonUtils
{
    public static class ResourceLibraryDataUtils
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(ResourceLibraryDataUtils));

        /// <summary>
        /// Raw token read from the user's library file; when it is null, RestoreResourceLibraryData
        /// treats this as no library at all.
        /// </summary>
        public static Newtonsoft.Json.Linq.JToken FullResourceLibraryData
        {
            get;
            private set;
        }

        /// <summary>
        /// Keys are each library's lowercased librarytype, and each set holds one dictionary per
        /// row, mapping key to key_code. The set compares dictionaries by reference, so rows with
        /// equal content are kept as separate entries.
        /// </summary>
        public static Dictionary<string, HashSet<Dictionary<string, string>>> SurveyResourceLibraryData {
            get;
            private set;
        } = new Dictionary<string, HashSet<Dictionary<string, string>>>();

        /// <summary>
        /// Field initializers run before this body, so the dictionary already exists when
        /// RestoreResourceLibraryData fills it.
        /// </summary>
        static ResourceLibraryDataUtils()
        {
            InitFullResourceLibraryDataFromLocalFile();
            RestoreResourceLibraryData();
        }

        /// <summary>
        /// 方法名：WriteResourceLibraryDataToFile
        /// 功能描述：将拉取的通用配置写入文件
        /// 参数：Newtonsoft.Json.Linq.JToken类型 ruleData 
        /// 完成日期：2019-6-13
        /// </summary>
        public static void WriteResourceLibraryDataToFile(Newtonsoft.Json.Linq.JToken ruleData)
        {
            // The path depends on the current "Userid" preference, so each user reads and writes a
            // separate file.
            var configPath = DeviceEnvironmentProxy.GetInstance().GetAppResourceLibraryPath(SharedPreferencesProxy.GetInstance().GetFunc("Userid"));
            SerializeUserDataUtilsProxy.GetInstance().ConfigSerialize(ruleData, configPath);
        }

        /// <summary>
        /// 方法名：InitFullResourceLibraryDataFromLocalFile
        /// 功能描述：从本地文件反序列化通用配置打包数据
        /// 完成日期：2019-6-13
        /// </summary>
        public static void InitFullResourceLibraryDataFromLocalFile()
        {
            var configPath = DeviceEnvironmentProxy.GetInstance().GetAppResourceLibraryPath(SharedPreferencesProxy.GetInstance().GetFunc("Userid"));
            FullResourceLibraryData = SerializeUserDataUtilsProxy.GetInstance().ConfigDeserialize(configPath);
        }

        /// <summary>
        /// 方法名：RestoreResourceLibraryData
        /// 功能描述：还原通用配置数据
        /// 完成日期：2019-6-13
        /// </summary>
        public static void RestoreResourceLibraryData()
        {
            try
            {
                // With no data, the ResourceLibraryVersion preference is set to "0" and the map is
                // emptied, so lookups find no groups.
                if (FullResourceLibraryData == null)
                {
                    SharedPreferencesProxy.GetInstance().SetFunc("0", "ResourceLibraryVersion");
                    SurveyResourceLibraryData.Clear();
                    return;
                }

                if (SurveyResourceLibraryData.Count != 0)
                {
                    SurveyResourceLibraryData.Clear();
                }

                foreach (var item in FullResourceLibraryData)
                {
                    // group stays empty when a library has no librarytype property.
                    string group = "";
                    var Data = new HashSet<Dictionary<string, string>>();

                    // Property names are lowercased before matching, so "LibraryType" and
                    // "librarytype" are treated the same; any other property is read as rows.
                    foreach (var item2 in item.ToObject<Dictionary<string, Newtonsoft.Json.Linq.JToken>>())
                    {
                        switch (item2.Key.ToLower())
                        {
                            case "libraryversion":
                                SharedPreferencesProxy.GetInstance().SetFunc(item2.Value.ToString(), "ResourceLibraryVersion");
                                break;
                            case "librarytype":
                                group = item2.Value.ToString();
                                break;
                            case "libraryid":
                                SharedPreferencesProxy.GetInstance().SetFunc(item2.Value.ToString(), "ResourceLibraryId");
                                break;
                            default:
                                // The property must be an array of rows, each row an array of
                                // objects with "key" and "key_code"; e.g.
                                // [[{"key":"type","key_code":"A"},{"key":"size","key_code":""}]]
                                // yields one row {type:"A", size:""}.
                                foreach (var item3 in item2.Value)
                                {
                                    var item3Data = new Dictionary<string, string>();
                                    foreach (var item4 in item3)
                                    {
                                        // A repeated key within one row, or a repeated library
                                        // type at the Add below, throws; the catch logs it and
                                        // stops, leaving the libraries already added in the map.
                                        item3Data.Add(item4["key"].ToString(), item4["key_code"].ToString());
                                    }
                                    Data.Add(item3Data);
                                }
                                break;
                        }
                    }
                    SurveyResourceLibraryData.Add(group.ToLower(), Data);
                }

            }
            catch (Exception ex)
            {
                Logger.Logger_Error(new Exception("convert ruledata from jtoken failed!", ex));
            }
        }

        /// <summary>
        /// 方法名：CheckSurveyResourceLibraryDataByKey
        /// 功能描述：检查通用配置规则
        /// 参数：配置数据字典 Dictionary<string,string> 对象 dic
        /// 参数：条件字典 Dictionary<string,string> 对象 conDic
        /// 完成日期：2019-5-8
        /// </summary>
        private static bool CheckSurveyResourceLibraryDataByKey(Dictionary<string, string> dic, Dictionary<string, string> conDic)
        {
            // Every condition must hold, so an empty conDic matches any row.
            bool check = true;
            foreach (var item in conDic)
            {
                var flag = false;
                // A row meets a condition when it has that key and its value is either empty,
                // acting as a wildcard, or equal. E.g. row {type:"A", size:""} passes conditions
                // {type:"A", size:"5"}, but fails {color:"red"} because the key is absent.
                if (dic.ContainsKey(item.Key) && (string.IsNullOrEmpty(dic[item.Key]) || dic[item.Key] == item.Value))
                {
                    flag = true;
                }
                check &= flag;
            }
            return check;
        }

        /// <summary>
        /// 方法名：GetSurveyResourceLibraryDataByKey
        /// 功能描述：获取通用配置过滤后数据
        /// 参数：点位类型 string 类型 pointType 
        /// 参数：过滤规则 Dictionary<string,string> 类型 ruleKeys
        /// 参数：过滤数据(PullDownListEntity类).Key值 string 类型 getKey 
        /// 参数：PullDownListEntity类目录(对应数据库Metadata表).group值 string 类型 group 
        /// 参数：PullDownListEntity类目录(对应数据库Metadata表).type值 string 类型 type 
        /// 返回值：复合查询条件并在类目录查询通用配置列表 List<PullDownListEntity> 类型
        /// 完成日期：2019-7-24
        /// </summary>
        public static List<PullDownListEntity> GetSurveyResourceLibraryDataByKey(string pointType, Dictionary<string, string> ruleKeys, string getKey, string group, string type)
        {
            // pointType must already be lowercase, since group keys were lowercased and the lookup
            // is exact.
            var surveyData = GetSurveyResourceLibraryDataByGroup(pointType);
            List<PullDownListEntity> data = MetaDataUtils.GetSurveyMetaDataByType(group, type);

            if (surveyData.Count == 0)
            {
                return null;
            }
            // Keeps the getKey values of matching rows, and a row lacking getKey makes the indexer
            // throw. E.g. rows {type:"A", code:"x"} and {type:"B", code:"y"} with ruleKeys
            // {type:"A"} and getKey "code" give ["x"], so only metadata items whose Key is "x" are
            // returned.
            var ruleData = surveyData.Where(x => CheckSurveyResourceLibraryDataByKey(x, ruleKeys) && !string.IsNullOrEmpty(x[getKey]))?.Select(x => x[getKey])?.ToList();
            if (ruleData?.Count > 0)
            {
                data = data?.Where(x => ruleData.Contains(x.Key))?.ToList();
                return data;
            }
            // Null is returned both for a missing group and when no matching row supplies a value.
            return null;
        }

        /// <summary>
        /// 方法名：IsResourceLibraryDataByKey
        /// 功能描述：是否存在通用配置
        /// 参数：点位类型 string 类型 pointType 
        /// 返回值：是否存在通用配置 bool 类型
        /// 完成日期：2019-8-6
        /// </summary>
        public static bool IsResourceLibraryDataByKey(string pointType)
        {
            var surveyData = GetSurveyResourceLibraryDataByGroup(pointType);
            if (surveyData.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 方法名：GetSurveyResourceLibraryDataByGroup
        /// 功能描述：获取此通用配置类型的全部数据
        /// 参数：通用配置类型  string Group
        /// 返回值：配置数据 
        /// 完成日期：2019-9-17
        /// </summary>
        private static HashSet<Dictionary<string, string>> GetSurveyResourceLibraryDataByGroup(string Group)
        {
            // Missing, null or empty groups all come back as a new empty set, so callers can test
            // Count without null checks.
            if (SurveyResourceLibraryData == null || SurveyResourceLibraryData.Count < 0 || Group == null || !SurveyResourceLibraryData.ContainsKey(Group))
            {
                return new HashSet<Dictionary<string, string>>();
            }
            else if (SurveyResourceLibraryData[Group] == null || SurveyResourceLibraryData[Group].Count == 0)
            {
                return new HashSet<Dictionary<string, string>>();
            }
            // The stored set itself is returned, not a copy.
            return SurveyResourceLibraryData[Group];
        }

        /// <summary>
        /// 方法名：GetSurveyResourceLibraryDefaultValueByKey
        /// 功能描述：获取通用配置默认值
        /// 参数：点位类型 string 类型 pointType 
        /// 参数：条件字典 Dictionary<string,string> 对象 ruleKeys
        /// 参数：过滤数据(PullDownListEntity类).Key值 string 类型 getKey 
        /// 返回值：默认配置值，不存在时为null
        /// 完成日期：2020-1-6
        /// </summary>
        public static string GetSurveyResourceLibraryDefaultValueByKey(string pointType, Dictionary<string, string> ruleKeys, string getKey)
        {
            var surveyData = GetSurveyResourceLibraryDataByGroup(pointType);
            if (surveyData.Count == 0)
            {
                return null;
            }
            // Takes getKey from the first matching row in set enumeration order. The result is
            // null when no row matches, and a matching row without getKey throws.
            var item = surveyData.Where(x => CheckSurveyResourceLibraryDataByKey(x, ruleKeys)).Select(x => x[getKey]).ToList().FirstOrDefault();
            return item;
        }
    }
}
