/*
 * Loads the survey drop-down metadata from the "MetaData" config file and keeps it in
 * SurveyMetaData as group, then type, then a list of PullDownListEntity. The static constructor
 * reads the file and RestoreMetaData parses it: three reserved top-level keys fill the version and
 * package properties, and every other key is a group. AnalyzeMetaDetail builds each list, renaming
 * or dropping certain values for fixed group and type pairs. Lookups return empty collections
 * instead of null for anything missing, and LinkingRuleDataUtils filters these lists with its
 * rules. CheckMatchMetaData compares the parsed version and package values with the running app
 * and a stored preference.
 */
using DalriRa.App.Utils;
using DalriRa.App.Log;
using Newtonsoft.Json.Linq;
using DalriRa.App.Models;
using System.Collections.Generic;

namespace DalriRa.App.CommonUtils
{
    /// <summary>
    /// 元数据本地解析存储工具类
    /// </summary>
    public static class MetaDataUtils
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(MetaDataUtils));
        /// <summary>
        /// APP端的元数据Code
        /// </summary>
        public static string AppVersionCode { get; private set; }

        /// <summary>
        /// 从web服务器端获取的元数据Code
        /// </summary>
        public static string WebMetaVersionCode { get; private set; }

        /// <summary>
        /// 服务器返回的包名
        /// </summary>
        public static string AppPackageName { get; private set; }

        /// <summary>
        /// 元数据数据
        /// </summary>
        public static JToken FullMetaData { get; private set; }

        /// <summary>
        /// 调查元数据库
        /// </summary>
        public static Dictionary<string, Dictionary<string, List<Models.PullDownListEntity>>> SurveyMetaData { get; private set; } = new Dictionary<string, Dictionary<string, List<Models.PullDownListEntity>>>();

        /// <summary>
        /// 是否存在元数据
        /// </summary> 
        public static bool IsExistMetaData => (FullMetaData != null) && (!string.IsNullOrWhiteSpace(FullMetaData.ToString()));

        /// <summary>
        /// Runs on first use of the class, so every lookup sees the file already loaded and parsed.
        /// </summary>
        static MetaDataUtils()
        {
            //import local meta data
            InitFullMetaDataFromLocalFile();
            //restore meta data to a dictionary
            RestoreMetaData();
        }

        /// <summary>
        /// 将元数据转换成json流并写入文件
        /// </summary>
        /// <param name="metaData">元数据</param>
        public static void WriteMetaDataToFile(JToken metaData)
        {
            // Only saves; SurveyMetaData changes after InitFullMetaDataFromLocalFile and
            // RestoreMetaData run again.
            string path = DeviceEnvironmentProxy.GetInstance().GetAppConfigPath("MetaData");

            //serialize entity
            SerializeUserDataUtilsProxy.GetInstance().ConfigSerialize<JToken>(metaData, path);
        }

        /// <summary>
        /// 初始化完整的元数据从本地文件
        /// </summary>
        public static void InitFullMetaDataFromLocalFile()
        {
            string path = DeviceEnvironmentProxy.GetInstance().GetAppConfigPath("MetaData");

            FullMetaData = SerializeUserDataUtilsProxy.GetInstance().ConfigDeserialize<JToken>(path);
        }

        /// <summary>
        /// 从本地的元数据json对象里解析元数据到指定字典对象
        /// </summary>
        public static void RestoreMetaData()
        {
            // Any exception is logged and stops parsing, leaving the groups added so far in place.
            // Examples are a group value that is not an object or a list item that is not an
            // object.
            try
            {
                if (FullMetaData == null)
                {
                    return;
                }
                Logger.Logger_Info("token is not null and start to convert metadata");
                // Clearing lets a re-parse succeed instead of Add throwing on groups left from the
                // previous run.
                if (SurveyMetaData.Count != 0)
                {
                    SurveyMetaData.Clear();
                }

                //meta group
                var temp = FullMetaData.ToObject<Dictionary<string, JToken>>();
                // The root must be an object; reserved names match case-insensitively, but groups
                // are stored under their original case, so group lookups are case-sensitive.
                foreach (var item in temp)
                {
                    switch (item.Key.ToLower())
                    {
                        // These properties are set only here; if a later parse lacks one of the
                        // keys, the value from the earlier parse remains.
                        case "version":
                            WebMetaVersionCode = item.Value.ToString();
                            continue;
                        case "packagename":
                            AppPackageName = item.Value.ToString();
                            continue;
                        case "versioncode":
                            AppVersionCode = item.Value.ToString();
                            continue;
                    }

                    //meta type
                    Dictionary<string, List<Models.PullDownListEntity>> typeData = new Dictionary<string, List<PullDownListEntity>>();
                    // Each group value is an object mapping a type key to an array of items.
                    var metaDetailData = item.Value.ToObject<Dictionary<string, JToken>>();
                    foreach (var itemDetail in metaDetailData)
                    {
                        typeData.Add(itemDetail.Key, AnalyzeMetaDetail(itemDetail.Value, itemDetail.Key, item.Key));
                    }

                    //target Data
                    SurveyMetaData.Add(item.Key, typeData);
                }
                Logger.Logger_Info("convert metadata end!");
            }
            catch (System.Exception e)
            {
                Logger.Logger_Error(new System.Exception("convert metadata from jtoken failed!", e));
            }
        }

        /// <summary>
        /// Reads key, parentKey, parentCode, formValue and apiVersion from each item, and a missing
        /// field becomes null. Group and type names are matched case-sensitively, and pairs not
        /// handled below keep all items in their original order.
        /// </summary>
        private static List<Models.PullDownListEntity> AnalyzeMetaDetail(JToken token, string objKey, string metaType)
        {
            List<Models.PullDownListEntity> _source = new List<Models.PullDownListEntity>();
            if (token == null)
            {
                return _source;
            }
            Models.PullDownListEntity entity = null;
            foreach (var item in token)
            {
                entity = new Models.PullDownListEntity
                {
                    Key = item["key"]?.ToString(),
                    ParentValue = item["parentKey"]?.ToString(),
                    ParentCode = item["parentCode"]?.ToString(),
                    Value = item["formValue"]?.ToString(),
                    ApiVersion = item["apiVersion"]?.ToString()
                };

                // Set only by the branches below, when the item must be left out of the result.
                bool dropItemMark = false;
                // electricMeta/DQSBLX: four values are replaced by other text and items with a
                // fifth value are dropped.
                if ("electricMeta".Equals(metaType) && "DQSBLX".Equals(objKey))
                {
                    switch (entity.Value)
                    {
                        case "10kV箱式变电站":
                            entity.Value = "箱变";
                            break;
                        case "10kV开关站":
                            entity.Value = "户外开关箱";
                            break;
                        case "低压电缆分支箱":
                            entity.Value = "电缆分接箱";
                            break;
                        case "10kV配电室":
                            entity.Value = "配电站";
                            break;
                        case "10kV环网单元":
                            dropItemMark = true;
                            break;
                        default:
                            break;
                    }
                }
                else if ("rodMeta".Equals(metaType) && "ZSKGSBLX".Equals(objKey))
                {
                    // rodMeta/ZSKGSBLX: four values are replaced and no item is dropped.
                    switch (entity.Value)
                    {
                        case "柱上隔离开关":
                            entity.Value = "隔离开关";
                            break;
                        case "跌落式熔断器":
                            entity.Value = "跌落式熔断开关";
                            break;
                        case "柱上负荷开关":
                            entity.Value = "负荷开关";
                            break;
                        case "柱上断路器":
                            entity.Value = "真空断路器";
                            break;
                        default:
                            break;
                    }
                }
                else if (("electricMeta".Equals(metaType) || "cableMeta".Equals(metaType) || "cornerMeta".Equals(metaType)) && "FSFS".Equals(objKey))
                {
                    // Type FSFS in electricMeta, cableMeta or cornerMeta drops items with this one
                    // value.
                    if ("拉管".Equals(entity.Value))
                    {
                        dropItemMark = true;
                    }
                }
                else if ("cableMeta".Equals(metaType) && "DLJLX".Equals(objKey))
                {
                    // cableMeta/DLJLX drops items with this one value.
                    if ("异形井".Equals(entity.Value))
                    {
                        dropItemMark = true;
                    }
                }
                if (!dropItemMark)
                {
                    _source.Add(entity);
                }
            }
            return _source;
        }

        /// <summary>
        /// 按照数据组获取元数据
        /// </summary>
        public static Dictionary<string, List<Models.PullDownListEntity>> GetSurveyMetaDataByGroup(string group)
        {
            // Unknown, null or empty groups give a new empty dictionary; a found group is returned
            // as the stored instance, so changes made by callers alter the cache.
            if (SurveyMetaData == null || SurveyMetaData.Count == 0 || group == null || !SurveyMetaData.ContainsKey(group))
            {
                return new Dictionary<string, List<Models.PullDownListEntity>>();
            }
            if (SurveyMetaData[group] == null || SurveyMetaData[group].Count == 0)
            {
                return new Dictionary<string, List<Models.PullDownListEntity>>();
            }
            return SurveyMetaData[group];

        }

        /// <summary>
        /// 按照数据类型获取元数据
        /// </summary>
        public static List<Models.PullDownListEntity> GetSurveyMetaDataByType(string group, string type)
        {
            Dictionary<string, List<Models.PullDownListEntity>> item = GetSurveyMetaDataByGroup(group);
            // A missing, null or empty type gives a new empty list, so callers can filter the
            // result without null checks.
            if (item.Count == 0 || !item.ContainsKey(type) || item[type] == null || item[type].Count == 0)
            {
                return new List<PullDownListEntity>();
            }
            return item[type];
        }

        /// <summary>
        /// 按照数据类型获取元数据
        /// </summary>
        /// <param name="key">数据唯一值</param>
        public static string GetSurveyMetaDataByKey(string key, string group, string type)
        {
            var item = GetSurveyMetaDataByType(group, type);
            if (item == null)
            {
                return string.Empty;
            }
            // Searches the list through DynamicModelUtils on the "Key" property.
            var data = DynamicModelUtils.GetDynamicModelByProperty<PullDownListEntity>(item, key, "Key");
            // No match gives an empty string rather than null.
            if (data == null)
            {
                return string.Empty;
            }
            return data.Value;
        }

        /// <summary>
        /// 校验客户端Code是否于服务器端一致
        /// </summary>
        /// <returns>true 匹配数据正确， false 网页数据与本地数据不一致</returns>
        public static bool CheckMatchMetaData()
        {
            // Without parsed metadata the check fails at once.
            if (!IsExistMetaData)
                return false;
            string propDataVersion = SharedPreferencesProxy.GetInstance().GetFunc("MetaDataVersion");
            // All three must hold: the parsed versioncode equals the app's VersionCode as text,
            // the "MetaDataVersion" preference equals the parsed "version", and the package names
            // agree. Example: versioncode "12" matches app VersionCode 12, but "012" does not.
            if (AppVersionCode != AppNatureProxy.GetInstance().GetAppNature().VersionCode.ToString() || propDataVersion != WebMetaVersionCode || AppPackageName != AppNatureProxy.GetInstance().GetAppNature().PackageName)
            {
                return false;
            }
            return true;
        }
    }

}
