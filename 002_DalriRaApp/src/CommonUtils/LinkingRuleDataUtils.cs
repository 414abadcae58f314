/*
 * Keeps the linking rules on disk and in memory. The static constructor reads the rule JSON from
 * the "RuleData" config file, and RestoreRuleData turns it into SurveyRuleData: a map from the
 * lower-cased rule type to a set of rows, where each row maps key to key_code. The query methods
 * take a metadata drop-down list from MetaDataUtils and narrow it to the values allowed by the
 * rows that match the current field choices, or they pick a default value. RestoreRuleData also
 * stores a "type:version|type:version" summary under "RuleDataVersion", and CheckMatchRuleData
 * compares that summary with "WebRuleDataVersion".
 */
using DalriRa.App.Utils;
using DalriRa.App.Log;
using Newtonsoft.Json.Linq;
using DalriRa.App.Models;
using System.Linq;
using System.Collections.Generic;
using System;

namespace DalriRa.App.CommonUtils
{
    /// <summary>
    /// 联动规则本地解析存储工具类
    /// </summary>   
    public static class LinkingRuleDataUtils
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(LinkingRuleDataUtils));

        /// <summary>
        /// 从web服务器端获取的规则版本Code
        /// </summary>
        public static string WebRuleVersionCode { get; private set; }

        /// <summary>
        /// 规则数据
        /// </summary>
        public static JToken FullRuleData { get; private set; }

        /// <summary>
        /// 调查规则库
        /// </summary>
        public static Dictionary<string, HashSet<Dictionary<string, string>>> SurveyRuleData { get; private set; } = new Dictionary<string, HashSet<Dictionary<string, string>>>();

        /// <summary>
        /// 是否存在规则数据
        /// </summary> 
        public static bool IsExistRuleData => (FullRuleData != null) && (!string.IsNullOrWhiteSpace(FullRuleData.ToString()));

        /// <summary>
        /// Runs once, on first use of any member, so every query sees parsed data; when
        /// FullRuleData ends up null, RestoreRuleData returns early and all queries see an empty
        /// rule set.
        /// </summary>
        static LinkingRuleDataUtils()
        {
            //import local data
            InitFullRuleDataFromLocalFile();
            //restore meta data to a dictionary
            RestoreRuleData();
        }

        /// <summary>
        /// 将规则数据转换成json流并写入文件
        /// </summary>
        /// <param name="ruleData">规则数据</param>
        public static void WriteRuleDataToFile(JToken ruleData)
        {
            // Only saves to the path that InitFullRuleDataFromLocalFile reads; the in-memory rules
            // change only after that method and RestoreRuleData run again.
            string path = DeviceEnvironmentProxy.GetInstance().GetAppConfigPath("RuleData");

            //serialize entity
            SerializeUserDataUtilsProxy.GetInstance().ConfigSerialize<JToken>(ruleData, path);
        }

        /// <summary>
        /// 初始化完整的规则数据从本地文件
        /// </summary>
        public static void InitFullRuleDataFromLocalFile()
        {
            string path = DeviceEnvironmentProxy.GetInstance().GetAppConfigPath("RuleData");

            FullRuleData = SerializeUserDataUtilsProxy.GetInstance().ConfigDeserialize<JToken>(path);
        }

        /// <summary>
        /// 从本地的规则数据json对象里解析规则数据到指定字典对象
        /// </summary>
        public static void RestoreRuleData()
        {
            // Any exception is logged and stops parsing. Examples are a duplicate key inside a
            // row, a duplicate rule type after lower-casing, or a row item missing "key" or
            // "key_code". Groups already added stay in SurveyRuleData, and the version summary is
            // not written.
            try
            {
                if (FullRuleData == null)
                {
                    return;
                }
                // Clearing first lets a re-parse succeed instead of Add throwing on groups left
                // from the previous run.
                if (SurveyRuleData.Count != 0)
                {
                    SurveyRuleData.Clear();
                }

                string writeToPropDataVersion = "";
                //规则分组
                foreach (var itemRule in FullRuleData)
                {
                    // Each top-level item must be an object; its keys are matched
                    // case-insensitively, so "RuleType" and "ruletype" both name the group.
                    var temp = itemRule.ToObject<Dictionary<string, JToken>>();
                    string ruleVersion = "";
                    string surveyGroup = "";
                    HashSet<Dictionary<string, string>> ruleData = new HashSet<Dictionary<string, string>>();
                    //单个rule
                    foreach (var itemdata in temp)
                    {
                        switch (itemdata.Key.ToLower())
                        {
                            case "ruleversion":
                                ruleVersion = itemdata.Value.ToString();
                                break;
                            case "ruletype":
                                surveyGroup = itemdata.Value.ToString();
                                break;
                            // Any other key holds data: an array of rows, each row an array of
                            // {key, key_code} objects, and each row becomes one dictionary.
                            default:
                                //data
                                foreach (var iterData in itemdata.Value)
                                {
                                    Dictionary<string, string> singleData = new Dictionary<string, string>();
                                    //ruleData
                                    foreach (var itemrule in iterData)
                                    {
                                        singleData.Add(itemrule["key"].ToString(), itemrule["key_code"].ToString());
                                    }
                                    // HashSet compares dictionaries by reference, so rows with
                                    // identical content are all kept.
                                    ruleData.Add(singleData);
                                }
                                break;
                        }
                    }
                    // Example: items typed "Pole" version "3" and then "Cable" version "5" give
                    // "Pole:3|Cable:5"; the type keeps its case here, while the dictionary key
                    // below is lower-cased.
                    writeToPropDataVersion = StringBuilderFromDicToString(writeToPropDataVersion, surveyGroup, ruleVersion);
                    //target Data
                    SurveyRuleData.Add(surveyGroup.ToLower(), ruleData);
                }
                SharedPreferencesProxy.GetInstance().SetFunc(writeToPropDataVersion, "RuleDataVersion");
            }
            catch (Exception e)
            {
                Logger.Logger_Error(new Exception("convert ruledata from jtoken failed!", e));
            }
        }

        /// <summary>
        /// A row matches when, for every condition key, the row's value is empty (a wildcard) or
        /// equal to the condition value; empty conditions match every row. Each condition key must
        /// exist in the row, or the indexer throws KeyNotFoundException. Example: row {A:"1", B:""}
        /// matches conditions {A:"1", B:"7"} but not {A:"2"}.
        /// </summary>
        private static bool CheckSurveyRuleDataByKey(Dictionary<string, string> dic, Dictionary<string, string> conDic)
        {
            bool R = true;
            foreach (var item in conDic)
            {
                bool flag = false;
                if (string.IsNullOrEmpty(dic[item.Key]) || dic[item.Key] == item.Value)
                {
                    flag = true;
                }
                R &= flag;
            }
            return R;
        }

        /// <summary>
        /// 验证规则数据
        /// </summary>
        /// <returns>true 匹配数据正确， false 网页数据与本地数据不一致</returns>
        public static bool CheckMatchRuleData()
        {
            // Without loaded rules the check fails before reading any preference.
            if (!IsExistRuleData)
            {
                return false;
            }
            string propRuleDataList = SharedPreferencesProxy.GetInstance().GetFunc("RuleDataVersion");
            List<string> localPropRuleData = propRuleDataList.Split('|').ToList();
            string propWebRuleDataList = SharedPreferencesProxy.GetInstance().GetFunc("WebRuleDataVersion");
            string[] webPropRuleData = propWebRuleDataList.Split('|');
            // The lists must have the same number of entries and every web entry must appear
            // locally, so order is ignored: "a:1|b:2" matches "b:2|a:1", but not "a:1|b:3".
            if (localPropRuleData.Count() != webPropRuleData.Count() || webPropRuleData.Except(localPropRuleData).Count() != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 规则拼接
        /// </summary>
        public static string GetRuleloopNumber(string loopNumber, int loopNumOf10kv)
        {
            // The prefix is "2" when loopNumOf10kv is positive and below the numeric loop number,
            // and "1" otherwise; the loop number follows, padded to two digits. Examples: ("3", 2)
            // gives "203", ("3", 5) gives "103" and ("12", 0) gives "112". loopNumber is parsed
            // only when loopNumOf10kv is positive, and it must then fit Int16.
            if (loopNumOf10kv > 0 && loopNumOf10kv < Convert.ToInt16(loopNumber))
            {
                loopNumber = 2.ToString() + loopNumber.PadLeft(2, '0');
            }
            else
            {
                loopNumber = 1.ToString() + loopNumber.PadLeft(2, '0');
            }
            return loopNumber;
        }

        /// <summary>
        /// 获取调查规则数据根据key值
        /// </summary>
        /// <param name="pointType">设备类型</param>
        /// <param name="ruleKeys">联动规则key集合</param>
        /// <param name="getKey">需要获取的key值</param>
        /// <param name="group">数据组</param>
        /// <param name="type">数据类型</param>
        /// <returns>返回联动数据</returns>
        public static List<PullDownListEntity> GetSurveyRuleDataByKey(string pointType, Dictionary<string, string> ruleKeys, string getKey, string group, string type)
        {
            // pointType must be the lower-cased rule type, because RestoreRuleData lower-cases the
            // keys and this lookup is case-sensitive.
            var surveyDataSource = GetSurveyRuleDataByGroup(pointType);
            List<PullDownListEntity> _source = MetaDataUtils.GetSurveyMetaDataByType(group, type);
            // With no rules for this type, the whole metadata list is offered unfiltered.
            if (surveyDataSource.Count == 0)
            {
                return _source;
            }
            // Every matching row must contain getKey, or the indexer throws; empty values are
            // skipped.
            List<string> ruleData = (from x in surveyDataSource where CheckSurveyRuleDataByKey(x, ruleKeys) && !string.IsNullOrEmpty(x[getKey]) select x[getKey]).ToList<string>();
            // If no matching row supplies a value, the full list stays; otherwise rows allowing
            // "01" and "03" cut a list keyed 01, 02, 03 down to 01 and 03.
            if (ruleData.Count > 0)
            {
                _source = _source != null ? _source.Where(x => ruleData.Contains(x.Key)).ToList<PullDownListEntity>() : null;
            }
            return _source;
        }

        /// <summary>
        /// 按照数据组获取规则数据
        /// </summary>
        private static HashSet<Dictionary<string, string>> GetSurveyRuleDataByGroup(string Group)
        {
            // Unknown, null or empty groups give a new empty set; a found group is returned as the
            // stored instance, not a copy.
            if (SurveyRuleData == null || SurveyRuleData.Count < 0 || Group == null || !SurveyRuleData.ContainsKey(Group))
            {
                return new HashSet<Dictionary<string, string>>();
            }
            if (SurveyRuleData[Group] == null || SurveyRuleData[Group].Count == 0)
            {
                return new HashSet<Dictionary<string, string>>();
            }
            return SurveyRuleData[Group];

        }

        /// <summary>
        /// 获取调查规则数据根据key值
        /// </summary>
        /// <param name="pointType">设备类型</param>
        /// <param name="ruleKeys">联动规则key集合</param>
        /// <param name="getKey">需要获取的key值</param>
        /// <returns>根据联动规则获得此key值的默认值</returns>
        public static string GetSurveyRuleDefaultValueByKey(string pointType, Dictionary<string, string> ruleKeys, string getKey)
        {
            var surveyDataSource = GetSurveyRuleDataByGroup(pointType);
            if (surveyDataSource.Count == 0)
            {
                return null;
            }
            // Takes the first matching row in the set's enumeration order. Empty values are not
            // skipped here, so an empty value in the first match yields null even when a later row
            // has one.
            var defaultSurveyUnitData = (from x in surveyDataSource where CheckSurveyRuleDataByKey(x, ruleKeys) select x[getKey]).ToList();
            string defaultUnitData = defaultSurveyUnitData.FirstOrDefault<string>();

            if (string.IsNullOrEmpty(defaultUnitData))
            {
                return null;
            }
            return defaultUnitData;
        }

        /// <summary>
        /// Starts without a separator when firstString is null or empty, so the first pair has no
        /// leading "|".
        /// </summary>
        public static string StringBuilderFromDicToString(string firstString, string key, string value)
        {
            if (string.IsNullOrEmpty(firstString))
            {
                return key + ":" + value;
            }
            return firstString + "|" + key + ":" + value;
        }
    }
}
