/*
 * Turns a posted survey payload, a JSON object whose data array holds survey entries with a survey
 * form, points and segments, into one flat list of dictionaries shaped as spreadsheet-style rows.
 * Convert drives the flow. exchangeSurveyForm splits an entry into per-category lists, and Convert
 * fills defaults and remaps states. getSurveyData then runs the per-category query methods, which
 * drop out-of-range points and add display names and WGS-84 coordinates, before it resolves line
 * and channel endpoints. Point records are shared dictionaries, so keys written during endpoint
 * lookup, such as typeFlag, stay on them. Rods must be queried before transformers, and all point
 * lists before lines and channels.
 */
using DalriRa.App.Log;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace DalriRa.App.CommonUtils
{
    public class SurveyDataConvertor
    {
        /// <summary>
        /// Shared logger. Convert writes a debug entry with the line ID each time it skips a line
        /// during normalization.
        /// </summary>
        private static Log.ILogger Logger = LoggerFactory.GetLogger(typeof(SurveyDataConvertor));

        /// <summary>
        /// Sample run: feeds a fixed payload through Convert and writes the returned list to the
        /// console.
        /// </summary>
        public static void main(string[] args)
        {
            // The payload holds one data entry: a survey form, null segments and a single point of
            // type cable whose form carries coordinate pairs. It also has token and device fields
            // that nothing on the Convert path reads.
            String surveyStr = "{\"data\":[{\"object\":[{\"key\":\"ID\",\"formLabel\":\"勘察信息ID\",\"formValue\":\"fa72397e6ed747c3a75da330e846c8c3\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"PROJECT_ID\",\"formLabel\":\"工程ID\",\"formValue\":\"5ea031de4ddb418984326d04be337053\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"NAME\",\"formLabel\":\"工程名称\",\"formValue\":\"9\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"STATE\",\"formLabel\":\"勘察状态\",\"formValue\":\"7\",\"optionName\":\"KCZT\",\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"VOLTAGE\",\"formLabel\":\"电压等级\",\"formValue\":\"1\",\"optionName\":\"DYDJ\",\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"COORD_TYPE\",\"formLabel\":\"坐标系类型\",\"formValue\":\"1\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"REFORM_FLAG\",\"formLabel\":\"改造前标志\",\"formValue\":\"0\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"SUREY_TIME\",\"formLabel\":\"勘察时间\",\"formValue\":null,\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"BACK_OPERATER\",\"formLabel\":\"退回人\",\"formValue\":null,\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"BACK_TIME\",\"formLabel\":\"退回时间\",\"formValue\":null,\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"BACK_REASON\",\"formLabel\":\"退回理由\",\"formValue\":null,\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"SYNC_FLAG\",\"formLabel\":\"勘测同步\",\"formValue\":\"0\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0}],\"segments\":null,\"projectid\":\"5ea031de4ddb418984326d04be337053\",\"surveyid\":\"fa72397e6ed747c3a75da330e846c8c3\",\"reformStatus\":\"1\",\"points\":[{\"pointid\":\"2137cd62e79340ea848ab79351dc1b2c\",\"code\":1,\"latitude\":28.686477782440882,\"longitude\":115.95168585897807,\"parent\":\"0\",\"children\":null,\"altitude\":0,\"type\":\"cable\",\"reformFlag\":0,\"object\":[{\"key\":\"PARENT\",\"formLabel\":\"上一节点\",\"formValue\":\"0\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"CABLE_CODE\",\"formLabel\":\"电缆井编码\",\"formValue\":\"Z-1\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"CODE\",\"formLabel\":\"电缆井逻辑编码\",\"formValue\":\"1\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"DISTANCE\",\"formLabel\":\"档距\",\"formValue\":\"\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"ALTITUDE\",\"formLabel\":\"高程\",\"formValue\":\"0\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"CABLE_TYPE\",\"formLabel\":\"电缆井类型\",\"formValue\":\"1\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"CABLE_STATE\",\"formLabel\":\"电缆井状态\",\"formValue\":\"1\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"LOOP_NUMBER\",\"formLabel\":\"型号分组\",\"formValue\":null,\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"ID\",\"formLabel\":\"点位信息ID\",\"formValue\":\"2137cd62e79340ea848ab79351dc1b2c\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"SUREY_ID\",\"formLabel\":\"勘察信息ID\",\"formValue\":\"fa72397e6ed747c3a75da330e846c8c3\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"REMARKS\",\"formLabel\":\"备注\",\"formValue\":null,\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"MEDIA_PATH\",\"formLabel\":\"图片\",\"formValue\":null,\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"SUREY_TIME\",\"formLabel\":\"勘察时间\",\"formValue\":\"2022-05-13 17:09:17\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"LONGITUDE_BD09\",\"formLabel\":\"百度经度\",\"formValue\":\"115.958199905152\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"LATITUDE_BD09\",\"formLabel\":\"百度纬度\",\"formValue\":\"28.6924487147267\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"LONGITUDE_ORIGINAL\",\"formLabel\":\"原始经度\",\"formValue\":\"115.951685858978\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0},{\"key\":\"LATITUDE_ORIGINAL\",\"formLabel\":\"原始纬度\",\"formValue\":\"28.6864777824409\",\"optionName\":null,\"pullDownList\":null,\"parentKey\":null,\"showUnit\":0,\"unitName\":null,\"type\":null,\"require\":0,\"display\":0,\"readOnly\":0}],\"attachIdList\":[]}]}],\"token\":\"YOUR_TOKEN\",\"userDeviceInfo\":{\"model\":\"M2012K11C\",\"os\":\"Android\",\"version\":\"12\",\"deviceId\":\"YOUR_DEVICE_ID\",\"appId\":\"dalrira.pwkcbd\",\"appVersion\":\"1.5.0\",\"appVersionCode\":38}}";

            Console.WriteLine(Convert(surveyStr));
        }

        /// <summary>
        /// 转换成与excel数据可同用的格式
        /// </summary>
        /// <param name="postString"></param>
        /// <returns></returns>
        public static List<Dictionary<String, Object>> Convert(String postString)
        {
            // Parses the whole request. Only the data array is used, and each of its elements is
            // one survey entry converted in its own pass of the loop below.
            JObject postObject = JObject.Parse(postString);
            JArray postData = (JArray)postObject["data"];
            // Holds one row list per data entry. Only the first of these is post-processed and
            // returned at the end.
            List<List<Dictionary<String, Object>>> postList = new List<List<Dictionary<string, object>>>();
            foreach (var postDatum in postData)
            {
                JObject eachData = (JObject)postDatum;
                // exchangeSurveyForm always creates all fourteen category keys, so each lookup
                // below succeeds even when a category has no records.
                Dictionary<string, List<Dictionary<string, object>>> newData = exchangeSurveyForm(eachData);
                List<Dictionary<String, Object>> surveyInfo = newData["survey"];
                List<Dictionary<string, object>> rodList = newData["rod"];
                List<Dictionary<string, object>> featureList = newData["feature"];
                List<Dictionary<string, object>> electricList = newData["electric"];
                List<Dictionary<string, object>> substationList = newData["substation"];
                List<Dictionary<string, object>> cableList = newData["cable"];
                List<Dictionary<string, object>> houseList = newData["house"];
                List<Dictionary<string, object>> transformerList = newData["transformer"];
                List<Dictionary<string, object>> cornerList = newData["corner"];
                List<Dictionary<string, object>> crossarmList = newData["crossarm"];
                List<Dictionary<string, object>> layingList = newData["laying"];
                List<Dictionary<string, object>> loopList = newData["loop"];
                List<Dictionary<string, object>> passageList = newData["passage"];
                List<Dictionary<string, object>> lowCrossarmList = newData["lowCrossarm"];

                if (surveyInfo.Count == 0)
                {
                    throw new Exception("勘察信息为空");
                }
                // The survey list holds the single record built from the entry's top-level form.
                // Its ID starts as the surveyid field, but a form item keyed ID replaces it, as in
                // the sample payload.
                Dictionary<String, Object> survey = surveyInfo[0];
                String surveyId = survey["ID"].ToString();
                // surveyId is stamped onto the records of each category below, replacing the
                // SUREY_ID that exchangeSurveyForm copied from the entry or segment, so the rows
                // share the survey record's ID.
                if (CommonUtils.IsEmpty(surveyId))
                {
                    throw new Exception("勘察信息ID为空");
                }

                //删除各表单项的附件字段
                foreach (Dictionary<string, object> data in rodList)
                {
                    data.Remove("MEDIA_PATH");
                    data["SUREY_ID"] = surveyId;

                    // State remap shared by most categories: when REFORM_FLAG parses as 1 and the
                    // state parses as 1, the state becomes the string "2". For example,
                    // REFORM_FLAG "1" with ROD_STATE "1" gives ROD_STATE "2", while ROD_STATE "3"
                    // or REFORM_FLAG "0" leaves it unchanged. Once either key is present and
                    // non-null, its value must be integer text.
                    if (data.ContainsKey("REFORM_FLAG") && !CommonUtils.CheckNull(data["REFORM_FLAG"]))
                    {
                        if (int.Parse(data["REFORM_FLAG"].ToString()).Equals(1))
                        {
                            if (data.ContainsKey("ROD_STATE") && !CommonUtils.CheckNull(data["ROD_STATE"]))
                            {
                                if (int.Parse(data["ROD_STATE"].ToString()).Equals(1))
                                {
                                    data["ROD_STATE"] = (2 + "") ?? "";
                                }
                            }
                        }
                    }
                }

                foreach (Dictionary<string, object> data in featureList)
                {
                    data.Remove("MEDIA_PATH");
                    data["SUREY_ID"] = surveyId;
                    // Default names are filled only when the key is present, non-null and empty
                    // text. For example, FEATURE_NAME "" becomes "地物". A record that lacks
                    // FEATURE_NAME is untouched here, and queryFeatureInfo then sets its NAME to
                    // "".
                    if (data.ContainsKey("FEATURE_NAME") && !CommonUtils.CheckNull(data["FEATURE_NAME"]))
                    {
                        if (CommonUtils.IsEmpty(data["FEATURE_NAME"].ToString()))
                        {
                            data["FEATURE_NAME"] = "地物";
                        }
                    }
                }

                // Electric devices get the same attachment removal, survey ID stamp and reform
                // remap as rods, applied to ELECTRIC_STATE.
                foreach (Dictionary<string, object> data in electricList)
                {
                    data.Remove("MEDIA_PATH");
                    data["SUREY_ID"] = surveyId;

                    if (data.ContainsKey("REFORM_FLAG") && !CommonUtils.CheckNull(data["REFORM_FLAG"]))
                    {
                        if (int.Parse(data["REFORM_FLAG"].ToString()).Equals(1))
                        {
                            if (data.ContainsKey("ELECTRIC_STATE") && !CommonUtils.CheckNull(data["ELECTRIC_STATE"]))
                            {
                                if (int.Parse(data["ELECTRIC_STATE"].ToString()).Equals(1))
                                {
                                    data["ELECTRIC_STATE"] = (2 + "") ?? "";
                                }
                            }
                        }
                    }
                }

                // Substations get only the attachment removal and the survey ID. No default name
                // or state remap applies to them.
                foreach (Dictionary<string, object> data in substationList)
                {
                    data.Remove("MEDIA_PATH");
                    data["SUREY_ID"] = surveyId;
                }

                foreach (Dictionary<string, object> data in cableList)
                {
                    data.Remove("MEDIA_PATH");
                    data["SUREY_ID"] = surveyId;

                    if (data.ContainsKey("REFORM_FLAG") && !CommonUtils.CheckNull(data["REFORM_FLAG"]))
                    {
                        if (int.Parse(data["REFORM_FLAG"].ToString()).Equals(1))
                        {
                            if (data.ContainsKey("CABLE_STATE") && !CommonUtils.CheckNull(data["CABLE_STATE"]))
                            {
                                if (int.Parse(data["CABLE_STATE"].ToString()).Equals(1))
                                {
                                    data["CABLE_STATE"] = (2 + "") ?? "";
                                }
                            }
                        }
                    }
                }

                foreach (Dictionary<string, object> data in houseList)
                {
                    data.Remove("MEDIA_PATH");
                    data["SUREY_ID"] = surveyId;
                    // HOUSE_NAME defaults to "下户" when it is present but empty. queryHouseInfo
                    // later reads HOUSE_NAME with no presence check, so a house record is expected
                    // to carry the key.
                    if (data.ContainsKey("HOUSE_NAME") && !CommonUtils.CheckNull(data["HOUSE_NAME"]))
                    {
                        if (CommonUtils.IsEmpty(data["HOUSE_NAME"].ToString()))
                        {
                            data["HOUSE_NAME"] = "下户";
                        }
                    }
                    if (data.ContainsKey("REFORM_FLAG") && !CommonUtils.CheckNull(data["REFORM_FLAG"]))
                    {
                        if (int.Parse(data["REFORM_FLAG"].ToString()).Equals(1))
                        {
                            if (data.ContainsKey("HOUSE_STATE") && !CommonUtils.CheckNull(data["HOUSE_STATE"]))
                            {
                                if (int.Parse(data["HOUSE_STATE"].ToString()).Equals(1))
                                {
                                    data["HOUSE_STATE"] = (2 + "") ?? "";
                                }
                            }
                        }
                    }
                }

                // Iterates over a ToArray snapshot because records are removed from
                // transformerList inside the loop, and changing a List while foreach enumerates it
                // throws. A transformer whose MAIN_ROD_ID is present but empty text is dropped
                // here. One that lacks the key or holds null is left untouched and goes on to
                // removeErrorTransformers.
                foreach (Dictionary<string, object> data in transformerList.ToArray())
                {
                    if (data.ContainsKey("MAIN_ROD_ID") && !CommonUtils.CheckNull(data["MAIN_ROD_ID"]))
                    {
                        // Only transformers tied to a main rod are normalized: the attachment path
                        // is removed, the survey ID stamped, an empty name defaulted to "变压器" and
                        // the state remapped.
                        if (!CommonUtils.IsEmpty(data["MAIN_ROD_ID"].ToString()))
                        {
                            data.Remove("MEDIA_PATH");
                            data["SUREY_ID"] = surveyId;
                            if (data.ContainsKey("TRANSFORMER_NAME") && !CommonUtils.CheckNull(data["TRANSFORMER_NAME"]))
                            {
                                if (CommonUtils.IsEmpty(data["TRANSFORMER_NAME"].ToString()))
                                {
                                    data["TRANSFORMER_NAME"] = "变压器";
                                }
                            }
                            if (data.ContainsKey("REFORM_FLAG") && !CommonUtils.CheckNull(data["REFORM_FLAG"]))
                            {
                                if (int.Parse(data["REFORM_FLAG"].ToString()).Equals(1))
                                {
                                    if (data.ContainsKey("TRANSFORMER_STATE") && !CommonUtils.CheckNull(data["TRANSFORMER_STATE"]))
                                    {
                                        if (int.Parse(data["TRANSFORMER_STATE"].ToString()).Equals(1))
                                        {
                                            data["TRANSFORMER_STATE"] = (2 + "") ?? "";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            transformerList.Remove(data);
                        }
                    }
                }

                // Corners get a default name, "电缆转角", but no state remap.
                foreach (Dictionary<string, object> data in cornerList)
                {
                    data.Remove("MEDIA_PATH");
                    data["SUREY_ID"] = surveyId;
                    if (data.ContainsKey("CORNER_NAME") && !CommonUtils.CheckNull(data["CORNER_NAME"]))
                    {
                        if (CommonUtils.IsEmpty(data["CORNER_NAME"].ToString()))
                        {
                            data["CORNER_NAME"] = "电缆转角";
                        }
                    }
                }

                // Crossarm and wall-laying records share the CROSSARM_CODE and CROSSARM_STATE
                // keys. The two loops differ only in the default code text: "进户线横担" here and
                // "沿墙敷设" for laying.
                foreach (Dictionary<string, object> data in crossarmList)
                {
                    data.Remove("MEDIA_PATH");
                    data["SUREY_ID"] = surveyId;
                    if (data.ContainsKey("CROSSARM_CODE") && !CommonUtils.CheckNull(data["CROSSARM_CODE"]))
                    {
                        if (CommonUtils.IsEmpty(data["CROSSARM_CODE"].ToString()))
                        {
                            data["CROSSARM_CODE"] = "进户线横担";
                        }
                    }
                    if (data.ContainsKey("REFORM_FLAG") && !CommonUtils.CheckNull(data["REFORM_FLAG"]))
                    {
                        if (int.Parse(data["REFORM_FLAG"].ToString()).Equals(1))
                        {
                            if (data.ContainsKey("CROSSARM_STATE") && !CommonUtils.CheckNull(data["CROSSARM_STATE"]))
                            {
                                if (int.Parse(data["CROSSARM_STATE"].ToString()).Equals(1))
                                {
                                    data["CROSSARM_STATE"] = (2 + "") ?? "";
                                }
                            }
                        }
                    }
                }

                foreach (Dictionary<string, object> data in layingList)
                {
                    data.Remove("MEDIA_PATH");
                    data["SUREY_ID"] = surveyId;

                    if (data.ContainsKey("CROSSARM_CODE") && !CommonUtils.CheckNull(data["CROSSARM_CODE"]))
                    {
                        if (CommonUtils.IsEmpty(data["CROSSARM_CODE"].ToString()))
                        {
                            data["CROSSARM_CODE"] = "沿墙敷设";
                        }
                    }

                    if (data.ContainsKey("REFORM_FLAG") && !CommonUtils.CheckNull(data["REFORM_FLAG"]))
                    {
                        if (int.Parse(data["REFORM_FLAG"].ToString()).Equals(1))
                        {
                            if (data.ContainsKey("CROSSARM_STATE") && !CommonUtils.CheckNull(data["CROSSARM_STATE"]))
                            {
                                if (int.Parse(data["CROSSARM_STATE"].ToString()).Equals(1))
                                {
                                    data["CROSSARM_STATE"] = (2 + "") ?? "";
                                }
                            }
                        }
                    }
                }

                // Low-voltage wall crossarms use their own LOW_CROSSARM_* keys but follow the same
                // default-name and reform-remap pattern.
                foreach (Dictionary<string, object> data in lowCrossarmList)
                {
                    data.Remove("MEDIA_PATH");
                    data["SUREY_ID"] = surveyId;

                    if (data.ContainsKey("LOW_CROSSARM_CODE") && !CommonUtils.CheckNull(data["LOW_CROSSARM_CODE"]))
                    {
                        if (CommonUtils.IsEmpty(data["LOW_CROSSARM_CODE"].ToString()))
                        {
                            data["LOW_CROSSARM_CODE"] = "低压沿墙横担";
                        }
                    }

                    if (data.ContainsKey("REFORM_FLAG") && !CommonUtils.CheckNull(data["REFORM_FLAG"]))
                    {
                        if (int.Parse(data["REFORM_FLAG"].ToString()).Equals(1))
                        {
                            if (data.ContainsKey("LOW_CROSSARM_STATE") && !CommonUtils.CheckNull(data["LOW_CROSSARM_STATE"]))
                            {
                                if (int.Parse(data["LOW_CROSSARM_STATE"].ToString()).Equals(1))
                                {
                                    data["LOW_CROSSARM_STATE"] = (2 + "") ?? "";
                                }
                            }
                        }
                    }
                }

                // Lines keep their MEDIA_PATH; only SUREY_ID is restamped. Each endpoint is
                // resolved from START_ID/END_ID and START_TYPE/END_TYPE. A missing or empty type
                // counts as 0, for which getPointFromLoop searches rods.
                foreach (Dictionary<string, object> data in loopList)
                {
                    data["SUREY_ID"] = surveyId;
                    int startType = 0;
                    if (data.ContainsKey("START_TYPE"))
                    {
                        if (!CommonUtils.IsEmpty(data["START_TYPE"].ToString()))
                        {
                            startType = int.Parse(data["START_TYPE"].ToString());
                        }
                    }
                    // This lookup runs before getSurveyData filters points by coordinates, so a
                    // point found here may still be dropped later, and removeErrorLoops then
                    // removes the line. The lookup also writes typeFlag onto the found point
                    // record.
                    Dictionary<string, object> startClass = getPointFromLoop(data["START_ID"].ToString(), startType, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList);
                    int endType = 0;
                    if (data.ContainsKey("END_TYPE"))
                    {
                        if (!CommonUtils.IsEmpty(data["END_TYPE"].ToString()))
                        {
                            endType = int.Parse(data["END_TYPE"].ToString());
                        }
                    }
                    Dictionary<string, object> endClass = getPointFromLoop(data["END_ID"].ToString(), endType, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList);
                    // A line with an unresolved endpoint is only logged and skipped here. It stays
                    // in loopList without the END_CODE, SUREY_TIME, reform and special-link steps,
                    // and removeErrorLoops removes it later because the same lookup fails there
                    // against the filtered lists.
                    if (CommonUtils.CheckNullOrEmpty(startClass) || CommonUtils.CheckNullOrEmpty(endClass))
                    {
                        Logger.Logger_Debug(String.Format("无效的线路信息，ID为：{0}", data["ID"]));
                        continue;
                    }
                    //判断线路起始类型与结束类型是否相匹配
                    if (validateLoopInfo(data))
                    {
                        // A line rejected by validateLoopInfo is skipped only for the steps below.
                        // It is not removed from loopList here.
                        Logger.Logger_Debug(String.Format("无效的线路信息，ID为：{0}", data["ID"]));
                        continue;
                    }
                    // The line's survey time is taken from its end point and replaces any time set
                    // on the line itself.
                    if (endClass.ContainsKey("SUREY_TIME") && !CommonUtils.CheckNull(endClass["SUREY_TIME"]))
                    {
                        data["SUREY_TIME"] = endClass["SUREY_TIME"].ToString();
                    }
                    // END_CODE is filled from the typeFlag that getPointFromLoop just set on the
                    // end point, and only when the key exists with empty text. For example,
                    // END_TYPE 4 resolves a house with typeFlag "house", so END_CODE becomes "下户".
                    // Rods, electric devices, cable wells and substations get no default here.
                    if (data.ContainsKey("END_CODE") && CommonUtils.IsEmpty(data["END_CODE"].ToString()))
                    {
                        if (endClass["typeFlag"].ToString().Equals("house"))
                        {
                            data["END_CODE"] = "下户";
                        }
                        else if (endClass["typeFlag"].ToString().Equals("corner"))
                        {
                            data["END_CODE"] = "电缆转角";
                        }
                        else if (endClass["typeFlag"].ToString().Equals("crossarm"))
                        {
                            data["END_CODE"] = "进户线横担";
                        }
                        else if (endClass["typeFlag"].ToString().Equals("laying"))
                        {
                            data["END_CODE"] = "沿墙敷设";
                        }
                        else if (endClass["typeFlag"].ToString().Equals("lowCrossarm"))
                        {
                            data["END_CODE"] = "低压沿墙横担";
                        }
                    }
                    if (data.ContainsKey("REFORM_FLAG") && !CommonUtils.CheckNull(data["REFORM_FLAG"]))
                    {
                        if (int.Parse(data["REFORM_FLAG"].ToString()).Equals(1))
                        {
                            if (data.ContainsKey("LINE_STATE") && !CommonUtils.CheckNull(data["LINE_STATE"]))
                            {
                                if (int.Parse(data["LINE_STATE"].ToString()).Equals(1))
                                {
                                    data["LINE_STATE"] = (2 + "") ?? "";
                                }
                            }
                        }
                    }
                    // Runs last, so that a forced cable LINE_TYPE and LINE_MODEL are in place
                    // before queryLoopInfo derives BO, TYPE_NAME and MODEL_NAME from them.
                    dealWithSpecialLink(data);
                }

                // Channels get the survey ID, the end point's survey time, a default name "电缆通道"
                // and the PASSAGE_STATE reform remap.
                foreach (Dictionary<string, object> data in passageList)
                {
                    data["SUREY_ID"] = surveyId;
                    int startType = 0;
                    if (data.ContainsKey("START_TYPE"))
                    {
                        if (!CommonUtils.IsEmpty(data["START_TYPE"].ToString()))
                        {
                            startType = int.Parse(data["START_TYPE"].ToString());
                        }
                    }
                    // Unlike lines, channels are not checked for found endpoints here. A missing
                    // end point makes endClass null, and no survey time is copied.
                    Dictionary<string, object> startClass = getPointFromLoop(data["START_ID"].ToString(), startType, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList);
                    int endType = 0;
                    if (data.ContainsKey("END_TYPE"))
                    {
                        if (!CommonUtils.IsEmpty(data["END_TYPE"].ToString()))
                        {
                            endType = int.Parse(data["END_TYPE"].ToString());
                        }
                    }
                    Dictionary<string, object> endClass = getPointFromLoop(data["END_ID"].ToString(), endType, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList);
                    if (endClass != null && endClass.ContainsKey("SUREY_TIME") && !CommonUtils.CheckNull(endClass["SUREY_TIME"]))
                    {
                        data["SUREY_TIME"] = endClass["SUREY_TIME"].ToString();
                    }
                    if (data.ContainsKey("PASSAGE_NAME") && !CommonUtils.CheckNull(data["PASSAGE_NAME"]))
                    {
                        if (CommonUtils.IsEmpty(data["PASSAGE_NAME"].ToString()))
                        {
                            data["PASSAGE_NAME"] = "电缆通道";
                        }
                    }
                    if (data.ContainsKey("REFORM_FLAG") && !CommonUtils.CheckNull(data["REFORM_FLAG"]))
                    {
                        if (int.Parse(data["REFORM_FLAG"].ToString()).Equals(1))
                        {
                            if (data.ContainsKey("PASSAGE_STATE") && !CommonUtils.CheckNull(data["PASSAGE_STATE"]))
                            {
                                if (int.Parse(data["PASSAGE_STATE"].ToString()).Equals(1))
                                {
                                    data["PASSAGE_STATE"] = (2 + "") ?? "";
                                }
                            }
                        }
                    }
                }

                // Runs the per-category query pass on the normalized lists and stores this entry's
                // flat row list.
                List<Dictionary<string, object>> results = null;
                results = getSurveyData(rodList, featureList, electricList, substationList, cableList, houseList, transformerList, cornerList, crossarmList, lowCrossarmList, layingList, loopList, passageList);
                postList.Add(results);
            } 
            // Only the first data entry's rows are post-processed and returned. An empty data
            // array leaves postList empty, and this index then throws.
            List<Dictionary<string, object>> omitStringResults = postList[0];

            for (int i=0; i<omitStringResults.Count; i++)
            {
                // Point and segment records receive REFORM_FLAG in exchangeSurveyForm, and
                // generated channels copy it from their point. The GCJ-02 cleanup below is nested
                // inside this check.
                if (omitStringResults[i].ContainsKey("REFORM_FLAG"))
                {
                    // The flag becomes a boolean: the text "0" maps to false, and anything else,
                    // including "1" or an empty string, maps to true. For example, a JSON
                    // reformFlag of 0 prints as "0" and becomes false.
                    if(omitStringResults[i]["REFORM_FLAG"].ToString().Equals((0).ToString()))
                    {
                        omitStringResults[i]["REFORM_FLAG"] = false;
                    }
                    else
                    {
                        omitStringResults[i]["REFORM_FLAG"] = true;
                    }
                    // A zero GCJ-02 coordinate is removed from the row. This runs after
                    // getSurveyData, so LONGITUDE and LATITUDE were already derived from the
                    // stored values. For example, LONGITUDE_GCJ02 "0" parses to 0 and the key is
                    // removed, while "115.95" is kept. float.Parse throws on non-numeric text.
                    if (omitStringResults[i].ContainsKey("LONGITUDE_GCJ02"))
                    {
                        if (float.Parse(omitStringResults[i]["LONGITUDE_GCJ02"].ToString()) == 0)
                        {
                            omitStringResults[i].Remove("LONGITUDE_GCJ02");
                        }
                    }
                    if (omitStringResults[i].ContainsKey("LATITUDE_GCJ02"))
                    {
                        if (float.Parse(omitStringResults[i]["LATITUDE_GCJ02"].ToString()) == 0)
                        {
                            omitStringResults[i].Remove("LATITUDE_GCJ02");
                        }
                    }

                }
            }
            return omitStringResults;
        }

        /// <summary>
        /// Serializes Convert's rows to JSON. PreserveReferencesHandling.Objects writes each
        /// dictionary once with an $id and writes later occurrences as $ref. Point records appear
        /// both as rows and nested under START_POINT, END_POINT, MAIN_ROD and SUB_ROD, so they are
        /// not written out twice.
        /// </summary>
        public static String ConvertToJson(String postString)
        {
            List<Dictionary<String, Object>> omitStringResults = Convert(postString);
            return Newtonsoft.Json.JsonConvert.SerializeObject(omitStringResults, new JsonSerializerSettings
            {
                PreserveReferencesHandling = PreserveReferencesHandling.Objects
            });
        }

        /// <summary>
        /// Runs every category through its query method and returns one concatenated row list. The
        /// point queries drop records that fail validateCoord, then add names and WGS-84
        /// coordinates. Transformers need the filtered rods, and lines and channels resolve
        /// endpoints only against the filtered point lists, so this order must be kept. Channels
        /// are generated from points only when no input channel survives.
        /// </summary>
        private static List<Dictionary<string, Object>> getSurveyData(List<Dictionary<string, Object>> rodList, List<Dictionary<string, Object>> featureList, List<Dictionary<string, Object>> electricList, List<Dictionary<string, Object>> substationList, List<Dictionary<string, Object>> cableList, List<Dictionary<string, object>> houseList, List<Dictionary<string, object>> transformerList, List<Dictionary<string, object>> cornerList, List<Dictionary<string, object>> crossarmList, List<Dictionary<string, object>> lowCrossarmList, List<Dictionary<string, object>> layingList, List<Dictionary<string, object>> loopList, List<Dictionary<string, object>> passageList)
        {
            List<Dictionary<string, Object>> results = new List<Dictionary<string, Object>>();

            // Each query method mutates the list it receives and returns that same list, so
            // reassigning keeps the references that later steps and the result use.
            rodList = queryRodInfo(rodList);
            featureList = queryFeatureInfo(featureList);
            electricList = queryElectricInfo(electricList);
            substationList = querySubstationInfo(substationList);
            cableList = queryCableInfo(cableList);
            houseList = queryHouseInfo(houseList);
            transformerList = queryTransformerInfo(transformerList, rodList);
            cornerList = queryCornerInfo(cornerList);
            crossarmList = queryCrossarmInfo(crossarmList);
            lowCrossarmList = queryLowCrossarmInfo(lowCrossarmList);
            // Wall-laying points carry a crossarm's fields (CROSSARM_CODE, CROSSARM_STATE), so they
            // go through the crossarm query and then take their own label.
            layingList = queryCrossarmInfo(layingList);
            layingList.ForEach(laying => laying["BO"] = "沿墙敷设");
            // Lines whose endpoints are missing from the filtered lists are removed inside this
            // call. The remaining lines gain START_POINT and END_POINT.
            loopList = queryLoopInfo(loopList, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList, true);
            passageList = queryPassageInfo(passageList, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList);
            // Generation is a fallback that runs only when no input channel remains after
            // queryPassageInfo. It walks electric devices, substations, cable wells and corners in
            // that order. Generated channels do not pass through queryPassageInfo, so they carry
            // no BO, BO_ID or *_NAME display fields.
            if (CommonUtils.CheckNullOrEmpty(passageList))
            {
                passageList.AddRange(generatePassages("electric", electricList, rodList, electricList, cableList, cornerList, substationList));
                passageList.AddRange(generatePassages("substation", substationList, rodList, electricList, cableList, cornerList, substationList));
                passageList.AddRange(generatePassages("cable", cableList, rodList, electricList, cableList, cornerList, substationList));
                passageList.AddRange(generatePassages("corner", cornerList, rodList, electricList, cableList, cornerList, substationList));
            }

            // These maps turn a point ID into a display count: cable wells give CABLE_NUMBER_NAME
            // and houses give HOUSE_LINE_NUMBER_NAME, both added by their query methods.
            // Dictionary.Add throws on a repeated ID.
            Dictionary<string, object> cableNumberMap = new Dictionary<string, object>();
            Dictionary<string, object> houseNumberMap = new Dictionary<string, object>();
            foreach (Dictionary<string, object> cable in cableList)
            {
                cableNumberMap.Add(cable["ID"].ToString(), cable["CABLE_NUMBER_NAME"]);
            }

            foreach (Dictionary<string, object> house in houseList)
            {
                houseNumberMap.Add(house["ID"].ToString(), house["HOUSE_LINE_NUMBER_NAME"]);
            }

            foreach (Dictionary<string, object> loop in loopList)
            {
                if (loop.ContainsKey("LINE_TYPE") && !CommonUtils.CheckNull(loop["LINE_TYPE"]))
                {
                    // Types 5, 12, 22 and 32 are the ones queryLoopInfo labels as cable lines. For
                    // those, an empty CABLE_NUMBER_NAME is taken from the end cable well, or set
                    // to "1" when the end is not a cable well or the well's name is empty. For
                    // example, an END_ID of a well whose CABLE_NUMBER_NAME is "2" gives "2", and a
                    // line ending at a rod gets "1".
                    if (!CommonUtils.CheckNull(int.Parse(loop["LINE_TYPE"].ToString())) && (5 == int.Parse(loop["LINE_TYPE"].ToString()) || 12 == int.Parse(loop["LINE_TYPE"].ToString()) || 22 == int.Parse(loop["LINE_TYPE"].ToString()) || 32 == int.Parse(loop["LINE_TYPE"].ToString())))
                    {
                        if (loop.ContainsKey("CABLE_NUMBER_NAME") && CommonUtils.IsEmpty(loop["CABLE_NUMBER_NAME"]))
                        {
                            if (loop.ContainsKey("END_ID"))
                            {
                                loop["CABLE_NUMBER_NAME"] = cableNumberMap.ContainsKey(loop["END_ID"].ToString()) && !CommonUtils.IsEmpty(cableNumberMap[loop["END_ID"].ToString()]) ? cableNumberMap[loop["END_ID"].ToString()] : "1";
                            }
                            else
                            {
                                loop["CABLE_NUMBER_NAME"] = "1";
                            }
                        }
                    }
                }
                // Any line ending at a house, cable or not, takes the house's
                // HOUSE_LINE_NUMBER_NAME and loses whatever value it had before.
                if (loop.ContainsKey("END_ID") && houseNumberMap.ContainsKey(loop["END_ID"].ToString()))
                {
                    loop["HOUSE_LINE_NUMBER_NAME"] = houseNumberMap[loop["END_ID"].ToString()];
                }
            }
            // Rows are appended by category in this fixed order: rods, features, electric devices,
            // substations, cable wells, houses, transformers, corners, crossarms, low-voltage wall
            // crossarms, wall layings, lines and channels.
            results.AddRange(rodList);
            results.AddRange(featureList);
            results.AddRange(electricList);
            results.AddRange(substationList);
            results.AddRange(cableList);
            results.AddRange(houseList);
            results.AddRange(transformerList);
            results.AddRange(cornerList);
            results.AddRange(crossarmList);
            results.AddRange(lowCrossarmList);
            results.AddRange(layingList);
            results.AddRange(loopList);
            results.AddRange(passageList);

            return results;
        }
        /// <summary>
        /// 移除数据异常的线路
        /// </summary>
        /// <param name="loopList"></param>
        private static void removeErrorLoops(List<Dictionary<string, object>> loopList, List<Dictionary<string, object>> rodList, List<Dictionary<string, object>> electricList, List<Dictionary<string, object>> cableList, List<Dictionary<string, object>> houseList, List<Dictionary<string, object>> cornerList, List<Dictionary<string, object>> crossarmList, List<Dictionary<string, object>> layingList, List<Dictionary<string, object>> substationList, List<Dictionary<string, object>> lowCrossarmList)
        {
            // Removal takes two passes: faulty lines are collected first and removed after the
            // loop, because removing during foreach over loopList would throw. A line is faulty
            // when either endpoint is not found or fails validateCoord. A good line gains
            // START_POINT and END_POINT, which hold the point dictionaries themselves rather than
            // copies.
            List<Dictionary<string, Object>> errorList = new List<Dictionary<string, object>>();
            foreach (Dictionary<string, Object> loop in loopList)
            {
                int startType = 0;
                if (loop.ContainsKey("START_TYPE"))
                {
                    if (!CommonUtils.IsEmpty(loop["START_TYPE"].ToString()))
                    {
                        startType = int.Parse(loop["START_TYPE"].ToString());
                    }
                }
                // Types default as in Convert: a missing or empty START_TYPE or END_TYPE becomes
                // 0, which getPointFromLoop treats as a rod. For example, END_TYPE "" with the
                // END_ID of a rod still resolves.
                Dictionary<string, object> startPoint = getPointFromLoop(loop["START_ID"].ToString(), startType, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList);
                int endType = 0;
                if (loop.ContainsKey("END_TYPE"))
                {
                    if (!CommonUtils.IsEmpty(loop["END_TYPE"].ToString()))
                    {
                        endType = int.Parse(loop["END_TYPE"].ToString());
                    }
                }
                Dictionary<string, object> endPoint = getPointFromLoop(loop["END_ID"].ToString(), endType, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList);
                if (CommonUtils.CheckNullOrEmpty(startPoint) || CommonUtils.CheckNullOrEmpty(endPoint))
                {
                    errorList.Add(loop);
                }
                else
                {
                    // When getSurveyData is the caller, the point lists are already filtered by
                    // removeErrorPoints with this same check, so any endpoint found above passes
                    // here as well.
                    if (!validateCoord(startPoint) || !validateCoord(endPoint))
                    {
                        errorList.Add(loop);
                    }
                    else
                    {
                        loop["START_POINT"] = startPoint;
                        loop["END_POINT"] = endPoint;
                    }
                }
            }

            foreach (Dictionary<string, Object> error in errorList)
            {
                loopList.Remove(error);
            }
        }
        /// <summary>
        /// 处理通道数据
        /// </summary>
        /// <param name="passageList"></param>
        /// <returns></returns>
        public static List<Dictionary<string, object>> queryPassageInfo(List<Dictionary<string, object>> passageList, List<Dictionary<string, object>> rodList, List<Dictionary<string, object>> electricList, List<Dictionary<string, object>> cableList, List<Dictionary<string, object>> houseList, List<Dictionary<string, object>> cornerList, List<Dictionary<string, object>> crossarmList, List<Dictionary<string, object>> layingList, List<Dictionary<string, object>> substationList, List<Dictionary<string, object>> lowCrossarmList)
        {
            // Drops channels whose endpoints are not found, then gives each remaining one BO
            // "电缆通道", BO_ID and display names for state, laying mode, sort mode and protection
            // mode from the cableMeta dictionaries. A missing or null code gives an empty name.
            // These keys use indexer assignment, so existing values are overwritten rather than
            // causing an exception.
            if (!CommonUtils.CheckNullOrEmpty(passageList))
            {
                removeErrorPassages(passageList, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList);
                foreach (Dictionary<string, Object> passage in passageList)
                {
                    passage["BO"] = "电缆通道";
                    passage["BO_ID"] = passage["ID"].ToString();
                    if (passage.ContainsKey("PASSAGE_STATE") && !CommonUtils.CheckNull(passage["PASSAGE_STATE"]))
                    {
                        passage["STATE_NAME"] = MetaUtils.QueryDictItemValueQ("cableMeta", "DLTDZT", passage["PASSAGE_STATE"]);
                    }
                    else
                    {
                        passage["STATE_NAME"] = "";
                    }
                    if (passage.ContainsKey("LAYING_MODE") && !CommonUtils.CheckNull(passage["LAYING_MODE"]))
                    {
                        passage["LAYING_MODE_NAME"] = MetaUtils.QueryDictItemValueQ("cableMeta", "FSFS", passage["LAYING_MODE"]);
                    }
                    else
                    {
                        passage["LAYING_MODE_NAME"] = "";
                    }
                    if (passage.ContainsKey("CABLE_SORT_MODE") && !CommonUtils.CheckNull(passage["CABLE_SORT_MODE"]))
                    {
                        passage["SORT_MODE_NAME"] = MetaUtils.QueryDictItemValueQ("cableMeta", "DLPLFS", passage["CABLE_SORT_MODE"]);
                    }
                    else
                    {
                        passage["SORT_MODE_NAME"] = "";
                    }
                    if (passage.ContainsKey("PROTECT_MODE") && !CommonUtils.CheckNull(passage["PROTECT_MODE"]))
                    {
                        passage["PROTECT_MODE_NAME"] = MetaUtils.QueryDictItemValueQ("cableMeta", "BHFS", passage["PROTECT_MODE"]);
                    }
                    else
                    {
                        passage["PROTECT_MODE_NAME"] = "";
                    }
                }
            }
            return passageList;
        }
        /// <summary>
        /// 移除错误的通道数据
        /// </summary>
        /// <param name="passageList"></param>
        private static void removeErrorPassages(List<Dictionary<string, object>> passageList, List<Dictionary<string, object>> rodList, List<Dictionary<string, object>> electricList, List<Dictionary<string, object>> cableList, List<Dictionary<string, object>> houseList, List<Dictionary<string, object>> cornerList, List<Dictionary<string, object>> crossarmList, List<Dictionary<string, object>> layingList, List<Dictionary<string, object>> substationList, List<Dictionary<string, object>> lowCrossarmList)
        {
            // Works like removeErrorLoops, except that only channels with an unresolved endpoint
            // are removed. A channel whose endpoints are found but fail validateCoord stays in the
            // list without START_POINT and END_POINT. With the filtered lists from getSurveyData,
            // every found endpoint already passes that check.
            List<Dictionary<string, Object>> errorList = new List<Dictionary<string, object>>();
            foreach (Dictionary<string, Object> passage in passageList)
            {
                int startType = 0;
                if (passage.ContainsKey("START_TYPE"))
                {
                    if (!CommonUtils.IsEmpty(passage["START_TYPE"].ToString()))
                    {
                        startType = int.Parse(passage["START_TYPE"].ToString());
                    }
                }
                Dictionary<string, object> startPoint = getPointFromLoop(passage["START_ID"].ToString(), startType, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList);
                int endType = 0;
                if (passage.ContainsKey("END_TYPE"))
                {
                    if (!CommonUtils.IsEmpty(passage["END_TYPE"].ToString()))
                    {
                        endType = int.Parse(passage["END_TYPE"].ToString());
                    }
                }
                Dictionary<string, object> endPoint = getPointFromLoop(passage["END_ID"].ToString(), endType, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList);
                if (CommonUtils.CheckNullOrEmpty(startPoint) || CommonUtils.CheckNullOrEmpty(endPoint))
                {
                    errorList.Add(passage);
                }
                else
                {
                    if (!validateCoord(startPoint) || !validateCoord(endPoint))
                    {
                        continue;
                    }
                    passage["START_POINT"] = startPoint;
                    passage["END_POINT"] = endPoint;
                }
            }
            foreach (Dictionary<string, Object> error in errorList)
            {
                passageList.Remove(error);
            }
        }
        public static List<Dictionary<string, Object>> queryLoopInfo(List<Dictionary<string, object>> loopList, List<Dictionary<string, object>> rodList, List<Dictionary<string, object>> electricList, List<Dictionary<string, object>> cableList, List<Dictionary<string, object>> houseList, List<Dictionary<string, object>> cornerList, List<Dictionary<string, object>> crossarmList, List<Dictionary<string, object>> layingList, List<Dictionary<string, object>> substationList, List<Dictionary<string, object>> lowCrossarmList, Boolean needCompleteModel)
        {
            // After lines with bad endpoints are dropped, each line gets BO, BO_ID and display
            // names from the loopMeta dictionaries. These use Dictionary.Add, so a line that
            // already holds CABLE_NUMBER_NAME, STATE_NAME, TYPE_NAME, MODEL_NAME or
            // LINE_VOLTAGE_NAME makes the call throw.
            if (!CommonUtils.CheckNullOrEmpty(loopList))
            {
                removeErrorLoops(loopList, rodList, electricList, cableList, houseList, cornerList, crossarmList, layingList, substationList, lowCrossarmList);
                foreach (Dictionary<string, Object> loop in loopList)
                {
                    // For example, LINE_TYPE "22" gives BO "电缆" and a CABLE_NUMBER_NAME from the
                    // DLGS dictionary. LINE_TYPE "1" gives BO "导线" and no CABLE_NUMBER_NAME, and
                    // getSurveyData's cable-number fallback skips such a line too.
                    if (loop.ContainsKey("LINE_TYPE") && !CommonUtils.CheckNull(loop["LINE_TYPE"]) && (5 == int.Parse(loop["LINE_TYPE"].ToString()) || 12 == int.Parse(loop["LINE_TYPE"].ToString()) || 22 == int.Parse(loop["LINE_TYPE"].ToString()) || 32 == int.Parse(loop["LINE_TYPE"].ToString())))
                    {
                        loop["BO"] = "电缆";
                        if (loop.ContainsKey("CABLE_NUMBER") && !CommonUtils.CheckNull(loop["CABLE_NUMBER"]))
                        {
                            loop.Add("CABLE_NUMBER_NAME", MetaUtils.QueryDictItemValueQ("loopMeta", "DLGS", loop["CABLE_NUMBER"]));
                        }
                        else
                        {
                            loop.Add("CABLE_NUMBER_NAME", "");
                        }
                    }
                    else
                    {
                        loop["BO"] = "导线";
                    }
                    loop["BO_ID"] = loop["ID"].ToString();

                    if (loop.ContainsKey("LINE_STATE") && !CommonUtils.CheckNull(loop["LINE_STATE"]))
                    {
                        loop.Add("STATE_NAME", MetaUtils.QueryDictItemValueQ("loopMeta", "XLZT", loop["LINE_STATE"]));
                    }
                    else
                    {
                        loop.Add("STATE_NAME", "");
                    }
                    if (loop.ContainsKey("LINE_TYPE") && !CommonUtils.CheckNull(loop["LINE_TYPE"]))
                    {
                        loop.Add("TYPE_NAME", MetaUtils.QueryDictItemValueQ("loopMeta", "XLLX", loop["LINE_TYPE"]));
                    }
                    else
                    {
                        loop.Add("TYPE_NAME", "");
                    }
                    if (loop.ContainsKey("LINE_MODEL") && !CommonUtils.CheckNull(loop["LINE_MODEL"]))
                    {
                        loop.Add("MODEL_NAME", MetaUtils.QueryDictItemValueQ("loopMeta", "XLJH", loop["LINE_MODEL"]));
                    }
                    else
                    {
                        loop.Add("MODEL_NAME", "");
                    }

                    if (loop.ContainsKey("LINE_VOLTAGE") && !CommonUtils.CheckNull(loop["LINE_VOLTAGE"]))
                    {
                        loop.Add("LINE_VOLTAGE_NAME", MetaUtils.QueryDictItemValueQ("loopMeta", "DYDJ", loop["LINE_VOLTAGE"]));
                    }
                    else
                    {
                        loop.Add("LINE_VOLTAGE_NAME", "");
                    }

                    // Runs after TYPE_NAME is computed. A line whose LINE_MODEL is empty text
                    // keeps its TYPE_NAME but has LINE_TYPE set to null, so getSurveyData's
                    // cable-number fallback skips it. The indexer read requires LINE_MODEL to be
                    // present.
                    if (!CommonUtils.CheckNull(loop["LINE_MODEL"]))
                    {
                        if (CommonUtils.IsEmpty(loop["LINE_MODEL"].ToString()))
                        {
                            loop["LINE_TYPE"] = null;
                        }
                    }
                }
            }
            return loopList;
        }
        public static List<Dictionary<string, Object>> queryLowCrossarmInfo(List<Dictionary<string, object>> lowCrossarmList)
        {
            // Filters by coordinates, then adds BO, BO_ID, NAME from LOW_CROSSARM_CODE, the
            // converted coordinates and a combined text. Every key here is added with Add, so none
            // of them may already be on the record.
            if (!CommonUtils.CheckNullOrEmpty(lowCrossarmList))
            {
                removeErrorPoints(lowCrossarmList);

                foreach (Dictionary<string, Object> lowCrossarm in lowCrossarmList)
                {
                    lowCrossarm.Add("BO", "低压沿墙横担");
                    lowCrossarm.Add("BO_ID", lowCrossarm["ID"].ToString());
                    if (lowCrossarm.ContainsKey("LOW_CROSSARM_CODE") && !CommonUtils.CheckNull(lowCrossarm["LOW_CROSSARM_CODE"]))
                    {
                        lowCrossarm.Add("NAME", lowCrossarm["LOW_CROSSARM_CODE"].ToString());
                    }
                    else
                    {
                        lowCrossarm.Add("NAME", "");
                    }
                    // change84Coord reads LONGITUDE_GCJ02 and LATITUDE_GCJ02 (COORD_TYPE 1) or else
                    // the BD-09 pair. LONGITUDE and LATITUDE then hold WGS-84 values.
                    LngLat lngLat = change84Coord(lowCrossarm);
                    lowCrossarm.Add("LONGITUDE", lngLat.getLng() + "");
                    lowCrossarm.Add("LATITUDE", lngLat.getLat() + "");
                    // LONGITUDEANDLATITUDE joins both values, each formatted with N6 (six decimals
                    // in the current culture), using a full-width comma. For example, 115.9517 and
                    // 28.6865 give "115.951700，28.686500".
                    lowCrossarm.Add("LONGITUDEANDLATITUDE", double.Parse(lowCrossarm["LONGITUDE"].ToString()).ToString("N6") + "，" + double.Parse(lowCrossarm["LATITUDE"].ToString()).ToString("N6"));
                }
            }
            return lowCrossarmList;
        }
        public static List<Dictionary<string, Object>> queryCrossarmInfo(List<Dictionary<string, object>> crossarmList)
        {
            // Also handles wall-laying records. NAME comes from CROSSARM_CODE, and STATE_NAME
            // comes from the JHXHDZT dictionary. STATE_NAME and LONGITUDEANDLATITUDE use Add,
            // while the other keys use indexer assignment.
            if (!CommonUtils.CheckNullOrEmpty(crossarmList))
            {
                removeErrorPoints(crossarmList);

                foreach (Dictionary<string, Object> crossarm in crossarmList)
                {
                    crossarm["BO"] = "进户线横担";
                    crossarm["BO_ID"] = crossarm["ID"].ToString();
                    if (crossarm.ContainsKey("CROSSARM_CODE") && !CommonUtils.CheckNull(crossarm["CROSSARM_CODE"]))
                    {
                        crossarm["NAME"] = crossarm["CROSSARM_CODE"].ToString();
                    }
                    else
                    {
                        crossarm["NAME"] = "";
                    }

                    if (crossarm.ContainsKey("CROSSARM_STATE") && !CommonUtils.CheckNull(crossarm["CROSSARM_STATE"]))
                    {
                        crossarm.Add("STATE_NAME", MetaUtils.QueryDictItemValueQ("crossarmMeta", "JHXHDZT", crossarm["CROSSARM_STATE"].ToString()));
                    }
                    else
                    {
                        crossarm.Add("STATE_NAME", "");
                    }
                    LngLat lngLat = change84Coord(crossarm);
                    crossarm["LONGITUDE"] = lngLat.getLng() + "";
                    crossarm["LATITUDE"] = lngLat.getLat() + "";
                    crossarm.Add("LONGITUDEANDLATITUDE", double.Parse(crossarm["LONGITUDE"].ToString()).ToString("N6") + "，" + double.Parse(crossarm["LATITUDE"].ToString()).ToString("N6"));
                }
            }
            return crossarmList;
        }
        public static List<Dictionary<string, Object>> queryCornerInfo(List<Dictionary<string, object>> cornerList)
        {
            // Corners get BO, BO_ID, a loop-number name and coordinates. NAME is set only when
            // CORNER_NAME is present and non-null, so a corner without it has no NAME key at all.
            if (!CommonUtils.CheckNullOrEmpty(cornerList))
            {
                removeErrorPoints(cornerList);

                foreach (Dictionary<string, Object> corner in cornerList)
                {
                    corner["BO"] = "电缆转角";
                    corner["BO_ID"] = corner["ID"].ToString();
                    if (corner.ContainsKey("CORNER_NAME") && !CommonUtils.CheckNull(corner["CORNER_NAME"]))
                    {
                        corner["NAME"] = corner["CORNER_NAME"].ToString();
                    }
                    if (corner.ContainsKey("LOOP_NUMBER") && !CommonUtils.CheckNull(corner["LOOP_NUMBER"]))
                    {
                        corner.Add("LOOP_NUMBER_NAME", MetaUtils.QueryDictItemValueQ("cornerMeta", "XHFZ", corner["LOOP_NUMBER"].ToString()));
                    }
                    else
                    {
                        corner.Add("LOOP_NUMBER_NAME", "");
                    }
                    LngLat lngLat = change84Coord(corner);
                    corner["LONGITUDE"] = lngLat.getLng() + "";
                    corner["LATITUDE"] = lngLat.getLat() + "";
                    corner.Add("LONGITUDEANDLATITUDE", double.Parse(corner["LONGITUDE"].ToString()).ToString("N6") + "，" + double.Parse(corner["LATITUDE"].ToString()).ToString("N6"));
                }
            }
            return cornerList;
        }
        public static List<Dictionary<string, Object>> queryTransformerInfo(List<Dictionary<string, object>> transformerList, List<Dictionary<string, object>> rodList)
        {
            // Drops transformers whose rods are missing, then adds BO, BO_ID and names. STATE_NAME
            // is added only when TRANSFORMER_STATE is present, with no empty fallback. No
            // LONGITUDE or LATITUDE is set on transformers; the attached MAIN_ROD and SUB_ROD hold
            // the rod records.
            if (!CommonUtils.CheckNullOrEmpty(transformerList))
            {
                removeErrorTransformers(transformerList, rodList);
                foreach (Dictionary<string, Object> transformer in transformerList)
                {

                    transformer.Add("BO", "变压器");
                    transformer.Add("BO_ID", transformer["ID"].ToString());
                    if (transformer.ContainsKey("TRANSFORMER_STATE") && !CommonUtils.CheckNull(transformer["TRANSFORMER_STATE"]))
                    {
                        transformer.Add("STATE_NAME", MetaUtils.QueryDictItemValueQ("transformerMeta", "BYQZT", transformer["TRANSFORMER_STATE"].ToString()));
                    }

                    if (transformer.ContainsKey("INSTALL_TYPE") && !CommonUtils.CheckNull(transformer["INSTALL_TYPE"]))
                    {
                        transformer.Add("INSTALL_TYPE_NAME", CommonUtils.CheckNull(transformer["INSTALL_TYPE"].ToString()) ? "" : MetaUtils.QueryDictItemValueQ("transformerMeta", "AZXS", transformer["INSTALL_TYPE"].ToString()));
                    }
                    else
                    {
                        transformer.Add("INSTALL_TYPE_NAME", "");
                    }
                }
            }
            return transformerList;
        }
        /// <summary>
        /// 移除异常的变压器数据
        /// </summary>
        /// <param name="transformerList"></param>
        /// <param name="rodList"></param>
        private static void removeErrorTransformers(List<Dictionary<string, Object>> transformerList, List<Dictionary<string, object>> rodList)
        {
            // A transformer needs its MAIN_ROD_ID in rodList, which is already
            // coordinate-filtered. A SUB_ROD_ID is required only when it is non-empty and not "0".
            // For example, a kept main rod with SUB_ROD_ID "0" passes with SUB_ROD null, while a
            // SUB_ROD_ID pointing at a dropped rod removes the transformer.
            List<Dictionary<string, Object>> errorList = new List<Dictionary<string, object>>();
            foreach (Dictionary<string, Object> transformer in transformerList)
            {
                String mainRodId = transformer["MAIN_ROD_ID"].ToString();
                String subRodId = "";
                if (transformer.ContainsKey("SUB_ROD_ID") && !CommonUtils.CheckNull(transformer["SUB_ROD_ID"]))
                {
                    subRodId = transformer["SUB_ROD_ID"].ToString();
                }
                Dictionary<string, Object> mainRod = null;
                Dictionary<string, Object> subRod = null;
                // Scans every rod without breaking, so when IDs repeat, the last match wins.
                foreach (Dictionary<string, Object> rod in rodList)
                {
                    if (rod["ID"].ToString().Equals(mainRodId))
                    {
                        mainRod = rod;
                    }
                    if (rod["ID"].ToString().Equals(subRodId))
                    {
                        subRod = rod;
                    }
                }
                if (CommonUtils.CheckNullOrEmpty(mainRod) || (!CommonUtils.IsEmpty(subRodId) && !"0".Equals(subRodId) && CommonUtils.CheckNullOrEmpty(subRod)))
                {
                    errorList.Add(transformer);
                }
                else
                {
                    transformer.Add("MAIN_ROD", mainRod);
                    transformer.Add("SUB_ROD", subRod);
                }
            }
            foreach (Dictionary<string, Object> error in errorList)
            {
                transformerList.Remove(error);
            }
        }
        /// <summary>
        /// 处理下户表格数据
        /// </summary>
        /// <param name="houseList"></param>
        /// <returns></returns>
        public static List<Dictionary<string, Object>> queryHouseInfo(List<Dictionary<string, object>> houseList)
        {
            // Houses get BO, BO_ID, NAME from HOUSE_NAME, and names for state, house line number
            // and meter type. The HOUSE_LINE_NUMBER_NAME set here is the value getSurveyData
            // copies onto lines ending at the house.
            if (!CommonUtils.CheckNullOrEmpty(houseList))
            {
                removeErrorPoints(houseList);
                foreach (Dictionary<string, Object> house in houseList)
                {
                    house["BO"] = "下户";
                    house["BO_ID"] = house["ID"].ToString();
                    house["NAME"] = house["HOUSE_NAME"].ToString();
                    if (house.ContainsKey("HOUSE_STATE") && !CommonUtils.CheckNull(house["HOUSE_STATE"]))
                    {
                        house.Add("STATE_NAME", MetaUtils.QueryDictItemValueQ("houseMeta", "XHZT", house["HOUSE_STATE"].ToString()));
                    }
                    else
                    {
                        house.Add("STATE_NAME", "");
                    }

                    if (house.ContainsKey("HOUSE_LINE_NUMBER") && !CommonUtils.CheckNull(house["HOUSE_LINE_NUMBER"]))
                    {
                        house.Add("HOUSE_LINE_NUMBER_NAME", MetaUtils.QueryDictItemValueQ("houseMeta", "XHXS", house["HOUSE_LINE_NUMBER"].ToString()));
                    }
                    else
                    {
                        house.Add("HOUSE_LINE_NUMBER_NAME", "");
                    }

                    if (house.ContainsKey("USER_METER_TYPE") && !CommonUtils.CheckNull(house["USER_METER_TYPE"]))
                    {
                        house.Add("USER_METER_TYPE_NAME", MetaUtils.QueryDictItemValueQ("houseMeta", "HBLX", house["USER_METER_TYPE"].ToString()));
                    }
                    else
                    {
                        house.Add("USER_METER_TYPE_NAME", "");
                    }

                    LngLat lngLat = change84Coord(house);
                    house["LONGITUDE"] = lngLat.getLng() + "";
                    house["LATITUDE"] = lngLat.getLat() + "";
                    house.Add("LONGITUDEANDLATITUDE", double.Parse(house["LONGITUDE"].ToString()).ToString("N6") + "，" + double.Parse(house["LATITUDE"].ToString()).ToString("N6"));
                }
            }
            return houseList;
        }
        /// <summary>
        /// 处理电缆井数据
        /// </summary>
        /// <param name="cableList"></param>
        /// <returns></returns>
        public static List<Dictionary<string, Object>> queryCableInfo(List<Dictionary<string, object>> cableList)
        {
            // BO_ID and NAME keep the raw values rather than strings, and REMARKS is mirrored to a
            // lowercase remarks key. CABLE_NUMBER_NAME is always added, as an empty string when
            // CABLE_NUMBER is missing, and it feeds getSurveyData's cableNumberMap.
            if (!CommonUtils.CheckNullOrEmpty(cableList))
            {
                removeErrorPoints(cableList);

                foreach (Dictionary<string, Object> cable in cableList)
                {
                    cable["BO"] = "电缆井";
                    cable["BO_ID"] = cable["ID"];
                    cable["remarks"] = cable["REMARKS"];
                    cable["ID"] = cable["ID"];
                    cable["NAME"] = cable["CABLE_CODE"];
                    if (cable.ContainsKey("CABLE_TYPE") && !CommonUtils.CheckNull(cable["CABLE_TYPE"]))
                    {
                        cable.Add("TYPE_NAME", MetaUtils.QueryDictItemValueQ("cableMeta", "DLJLX", cable["CABLE_TYPE"]));
                    }
                    else
                    {
                        cable.Add("TYPE_NAME", "");
                    }

                    if (cable.ContainsKey("CABLE_STATE") && !CommonUtils.CheckNull(cable["CABLE_STATE"]))
                    {
                        cable.Add("STATE_NAME", MetaUtils.QueryDictItemValueQ("cableMeta", "DLJZT", cable["CABLE_STATE"]));
                    }
                    else
                    {
                        cable.Add("STATE_NAME", "");
                    }

                    if (cable.ContainsKey("CABLE_NUMBER") && !CommonUtils.CheckNull(cable["CABLE_NUMBER"]))
                    {
                        cable.Add("CABLE_NUMBER_NAME", MetaUtils.QueryDictItemValueQ("cableMeta", "DLGS", cable["CABLE_NUMBER"]));
                    }
                    else
                    {
                        cable.Add("CABLE_NUMBER_NAME", "");
                    }

                    if (cable.ContainsKey("LOOP_NUMBER") && !CommonUtils.CheckNull(cable["LOOP_NUMBER"]))
                    {
                        cable.Add("LOOP_NUMBER_NAME", MetaUtils.QueryDictItemValueQ("cableMeta", "XHFZ", cable["LOOP_NUMBER"]));
                    }
                    else
                    {
                        cable.Add("LOOP_NUMBER_NAME", "");
                    }
                    LngLat lngLat = change84Coord(cable);
                    cable["LONGITUDE"] = lngLat.getLng() + "";
                    cable["LATITUDE"] = lngLat.getLat() + "";
                    cable.Add("LONGITUDEANDLATITUDE", double.Parse(cable["LONGITUDE"].ToString()).ToString("N6") + "，" + double.Parse(cable["LATITUDE"].ToString()).ToString("N6"));
                }
            }
            return cableList;
        }
        /// <summary>
        /// 处理变电站数据
        /// </summary>
        /// <param name="substationList"></param>
        /// <returns></returns>
        public static List<Dictionary<string, Object>> querySubstationInfo(List<Dictionary<string, object>> substationList)
        {
            if (!CommonUtils.CheckNullOrEmpty(substationList))
            {
                // NAME comes from SUBSTATION_NAME, which must be present, and every key is added
                // with Add.
                removeErrorPoints(substationList);

                foreach (Dictionary<string, Object> substation in substationList)
                {
                    substation.Add("BO", "变电站");
                    substation.Add("BO_ID", substation["ID"].ToString());
                    substation.Add("NAME", substation["SUBSTATION_NAME"].ToString());
                    LngLat lngLat = change84Coord(substation);
                    substation.Add("LONGITUDE", lngLat.getLng() + "");
                    substation.Add("LATITUDE", lngLat.getLat() + "");
                    substation.Add("LONGITUDEANDLATITUDE", double.Parse(substation["LONGITUDE"].ToString()).ToString("N6") + "，" + double.Parse(substation["LATITUDE"].ToString()).ToString("N6"));
                }
            }
            return substationList;
        }
        /// <summary>
        /// 处理地物点数据
        /// </summary>
        /// <param name="featureList"></param>
        /// <returns></returns>
        public static List<Dictionary<string, Object>> queryFeatureInfo(List<Dictionary<string, object>> featureList)
        {
            if (!CommonUtils.CheckNullOrEmpty(featureList))
            {
                // Features are filtered and labelled, but they never serve as line or channel
                // endpoints, because getPointFromLoop has no case for them.
                removeErrorPoints(featureList);

                foreach (Dictionary<string, Object> feature in featureList)
                {
                    feature.Add("BO", "地物点");
                    feature.Add("BO_ID", feature["ID"].ToString());
                    if (feature.ContainsKey("FEATURE_NAME"))
                    {
                        feature.Add("NAME", feature["FEATURE_NAME"].ToString());
                    }
                    else
                    {
                        feature.Add("NAME", "");
                    }
                    // REMARKS is present on every point because exchangeSurveyForm adds it as an
                    // empty string before form items may overwrite it.
                    feature.Add("remarks", feature["REMARKS"].ToString());
                    if (feature.ContainsKey("FEATURE_TYPE") && !CommonUtils.CheckNull(feature["FEATURE_TYPE"]))
                    {
                        feature.Add("FEATURE_TYPE_NAME", MetaUtils.QueryDictItemValueQ("featureMeta", "DW", feature["FEATURE_TYPE"]));
                    }
                    else
                    {
                        feature.Add("FEATURE_TYPE_NAME", "");
                    }

                    if (feature.ContainsKey("FEATURE_VOLTAGE") && !CommonUtils.CheckNull(feature["FEATURE_VOLTAGE"]))
                    {
                        feature.Add("FEATURE_VOLTAGE_NAME", MetaUtils.QueryDictItemValueQ("featureMeta", "DLXDYDJ", feature["FEATURE_VOLTAGE"]));
                    }
                    else
                    {
                        feature.Add("FEATURE_VOLTAGE_NAME", "");
                    }

                    if (feature.ContainsKey("LIVE_CROSS") && !CommonUtils.CheckNull(feature["LIVE_CROSS"]))
                    {
                        feature.Add("LIVE_CROSS_NAME", MetaUtils.QueryDictItemValueQ("featureMeta", "DDKY", feature["LIVE_CROSS"]));
                    }
                    else
                    {
                        feature.Add("LIVE_CROSS_NAME", "");
                    }
                    LngLat lngLat = change84Coord(feature);
                    feature.Add("LONGITUDE", lngLat.getLng() + "");
                    feature.Add("LATITUDE", lngLat.getLat() + "");
                    feature.Add("LONGITUDEANDLATITUDE", double.Parse(feature["LONGITUDE"].ToString()).ToString("N6") + "，" + double.Parse(feature["LATITUDE"].ToString()).ToString("N6"));
                }
            }
            return featureList;
        }
        /// <summary>
        /// 处理电气设备数据
        /// </summary>
        /// <param name="electricList"></param>
        /// <returns></returns>
        public static List<Dictionary<string, Object>> queryElectricInfo(List<Dictionary<string, object>> electricList)
        {
            if (!CommonUtils.CheckNullOrEmpty(electricList))
            {
                // Uses indexer assignment throughout, so existing keys are overwritten. NAME comes
                // from ELECTRIC_CODE, or is empty when that key is absent.
                removeErrorPoints(electricList);

                foreach (Dictionary<string, Object> electric in electricList)
                {
                    electric["BO"] = "电气设备";
                    electric["BO_ID"] = electric["ID"].ToString();
                    electric["remarks"] = electric["REMARKS"].ToString();
                    electric["ID"] = electric["ID"].ToString();
                    if (electric.ContainsKey("ELECTRIC_CODE"))
                    {
                        electric["NAME"] = electric["ELECTRIC_CODE"].ToString();
                    }
                    else
                    {
                        electric["NAME"] = "";
                    }

                    if (electric.ContainsKey("ELECTRIC_TYPE") && !CommonUtils.CheckNull(electric["ELECTRIC_TYPE"]))
                    {
                        electric["TYPE_NAME"] = MetaUtils.QueryDictItemValueQ("electricMeta", "DQSBLX", electric["ELECTRIC_TYPE"]);
                    }
                    else
                    {
                        electric["TYPE_NAME"] = "";
                    }

                    if (electric.ContainsKey("ELECTRIC_MODEL") && !CommonUtils.CheckNull(electric["ELECTRIC_MODEL"]))
                    {
                        electric["MODEL_NAME"] = MetaUtils.QueryDictItemValueQ("electricMeta", "DQSBXH", electric["ELECTRIC_MODEL"]);
                    }
                    else
                    {
                        electric["MODEL_NAME"] = "";
                    }

                    if (electric.ContainsKey("ELECTRIC_STATE") && !CommonUtils.CheckNull(electric["ELECTRIC_STATE"]))
                    {
                        electric["STATE_NAME"] = MetaUtils.QueryDictItemValueQ("electricMeta", "DQSBZT", electric["ELECTRIC_STATE"]);
                    }
                    else
                    {
                        electric["STATE_NAME"] = "";
                    }

                    if (electric.ContainsKey("LOOP_NUMBER") && !CommonUtils.CheckNull(electric["LOOP_NUMBER"]))
                    {
                        electric["LOOP_NUMBER_NAME"] = MetaUtils.QueryDictItemValueQ("electricMeta", "XHFZ", electric["LOOP_NUMBER"]);
                    }
                    else
                    {
                        electric["LOOP_NUMBER_NAME"] = "";
                    }
                    LngLat lngLat = change84Coord(electric);
                    electric["LONGITUDE"] = lngLat.getLng() + "";
                    electric["LATITUDE"] = lngLat.getLat() + "";
                    electric["LONGITUDEANDLATITUDE"] = double.Parse(electric["LONGITUDE"].ToString()).ToString("N6") + "，" + double.Parse(electric["LATITUDE"].ToString()).ToString("N6");
                }
            }
            return electricList;
        }

        private static void removeErrorPoints(List<Dictionary<string, Object>> pointList)
        {
            // Failing points are collected first and removed afterwards, because a List cannot be
            // modified while foreach enumerates it. Removal matches by dictionary reference.
            List<Dictionary<string, Object>> errorList = new List<Dictionary<string, object>>();
            foreach (Dictionary<string, Object> point in pointList)
            {
                if (!validateCoord(point))
                {
                    errorList.Add(point);
                }
            }

            foreach (Dictionary<string, Object> error in errorList)
            {
                pointList.Remove(error);
            }
        }
        /// <summary>
        /// 校验勘察数据的合法性
        /// </summary>
        /// <param name="commonObj"></param>
        /// <returns></returns>
        private static bool validateCoord(Dictionary<string, Object> commonObj)
        {
            // Only the BD-09 pair is checked, so a point whose form lacks LONGITUDE_BD09 or
            // LATITUDE_BD09 is rejected even when it has GCJ-02 values.
            if (!commonObj.ContainsKey("LONGITUDE_BD09") || !commonObj.ContainsKey("LATITUDE_BD09"))
            {
                return false;
            }
            String longtitude = commonObj["LONGITUDE_BD09"].ToString();
            String latitude = commonObj["LATITUDE_BD09"].ToString();
            if (CommonUtils.IsEmpty(longtitude) || CommonUtils.IsEmpty(latitude))
            {
                return false;
            }
            // double.Parse throws on non-numeric text. For example, 115.958, 28.692 passes the
            // range check below, while 0, 0 or 140.0, 30.0 fails.
            Double lon = double.Parse(longtitude);
            Double lat = double.Parse(latitude);
            //只能在中国市辖区内采集
            if (lon < 72.004 || lon > 137.8347 || lat < 0.8293 || lat > 55.8271)
            {
                return false;
            }
            return true;
        }

        private static List<Dictionary<string, Object>> queryRodInfo(List<Dictionary<string, object>> rodList)
        {
            // Rods get BO "杆塔", BO_ID, NAME from ROD_CODE, and names for type, state, tip
            // diameter, material, segment mode and pull lines, each empty when its code is
            // missing. SORT_MODE_NAME and LOOP_NUMBER_NAME are set only when the code is present
            // and not null, with no empty fallback.
            if (!CommonUtils.CheckNullOrEmpty(rodList))
            {
                removeErrorPoints(rodList);
                foreach (Dictionary<string, Object> rod in rodList)
                {
                    rod["BO"] = "杆塔";
                    rod["BO_ID"] = rod["ID"].ToString();
                    if (rod.ContainsKey("ROD_CODE"))
                    {
                        rod["NAME"] = rod["ROD_CODE"].ToString();
                    }
                    else
                    {
                        rod["NAME"] = "";
                    }

                    if (rod.ContainsKey("ROD_TYPE") && !CommonUtils.CheckNull(rod["ROD_TYPE"]))
                    {
                        rod["TYPE_NAME"] = MetaUtils.QueryDictItemValueQ("rodMeta", "GTLX", rod["ROD_TYPE"]);
                    }
                    else
                    {
                        rod["TYPE_NAME"] = "";
                    }

                    if (rod.ContainsKey("ROD_STATE") && !CommonUtils.CheckNull(rod["ROD_STATE"]))
                    {
                        rod["STATE_NAME"] = MetaUtils.QueryDictItemValueQ("rodMeta", "GTZT", rod["ROD_STATE"]);
                    }
                    else
                    {
                        rod["STATE_NAME"] = "";
                    }

                    if (rod.ContainsKey("ROD_HEIGHT") && !CommonUtils.CheckNull(rod["ROD_HEIGHT"]))
                    {
                        rod["HEIGHT"] = rod["ROD_HEIGHT"].ToString();
                    }
                    else
                    {
                        rod["HEIGHT"] = "";
                    }

                    if (rod.ContainsKey("ROD_TIP_DIAMETER") && !CommonUtils.CheckNull(rod["ROD_TIP_DIAMETER"]))
                    {
                        rod["ROD_TIP_DIAMETER_NAME"] = MetaUtils.QueryDictItemValueQ("rodMeta", "GSJ", rod["ROD_TIP_DIAMETER"]);
                    }
                    else
                    {
                        rod["ROD_TIP_DIAMETER_NAME"] = "";
                    }

                    if (rod.ContainsKey("ROD_MATERIAL") && !CommonUtils.CheckNull(rod["ROD_MATERIAL"]))
                    {
                        rod["ROD_MATERIAL_NAME"] = MetaUtils.QueryDictItemValueQ("rodMeta", "GTCZ", rod["ROD_MATERIAL"]);
                    }
                    else
                    {
                        rod["ROD_MATERIAL_NAME"] = "";
                    }

                    if (rod.ContainsKey("SEGMENT_MODE") && !CommonUtils.CheckNull(rod["SEGMENT_MODE"]))
                    {
                        rod["SEGMENT_MODE_NAME"] = MetaUtils.QueryDictItemValueQ("rodMeta", "FDFS", rod["SEGMENT_MODE"]);
                    }
                    else
                    {
                        rod["SEGMENT_MODE_NAME"] = "";
                    }

                    if (rod.ContainsKey("PULL_LINE_NUMBER") && !CommonUtils.CheckNull(rod["PULL_LINE_NUMBER"]))
                    {
                        rod["PULL_LINE_NUMBER_NAME"] = MetaUtils.QueryDictItemValueQ("rodMeta", "LXSL", rod["PULL_LINE_NUMBER"]);
                    }
                    else
                    {
                        rod["PULL_LINE_NUMBER_NAME"] = "";
                    }
                    if (rod.ContainsKey("SORT_MODE") && rod["SORT_MODE"] != null)
                    {
                        rod["SORT_MODE_NAME"] = MetaUtils.QueryDictItemValueQ("rodMeta", "PLFS", rod["SORT_MODE"]);
                    }
                    if (rod.ContainsKey("LOOP_NUMBER") && rod["LOOP_NUMBER"] != null)
                    {
                        rod["LOOP_NUMBER_NAME"] = MetaUtils.QueryDictItemValueQ("rodMeta", "HLSL", rod["LOOP_NUMBER"]);
                    }

                    // SWITCHGEAR_TYPE must be integer text whenever it is present. A non-zero type
                    // first gets *_NAME display fields looked up from the raw codes.
                    if (rod.ContainsKey("SWITCHGEAR_TYPE") && int.Parse(rod["SWITCHGEAR_TYPE"].ToString()) != 0)
                    {
                        if (rod.ContainsKey("SWITCHGEAR_TYPE"))
                        {
                            rod["SWITCHGEAR_TYPE_NAME"] = MetaUtils.QueryDictItemValueQ("rodMeta", "ZSKGSBLX", rod["SWITCHGEAR_TYPE"]);
                        }
                        if (rod.ContainsKey("SWITCHGEAR_STATE"))
                        {
                            rod["SWITCHGEAR_STATE_NAME"] = MetaUtils.QueryDictItemValueQ("rodMeta", "ZSKGSBZT", rod["SWITCHGEAR_STATE"]);
                        }
                        if (rod.ContainsKey("SWITCHGEAR_MODEL"))
                        {
                            rod["SWITCHGEAR_MODEL_NAME"] = MetaUtils.QueryDictItemValueQ("rodMeta", "ZSKGSBXH", rod["SWITCHGEAR_MODEL"]);
                        }
                    }
                    // HAS_SWITCHGEAR defaults to "false". For a non-zero type, the raw
                    // SWITCHGEAR_TYPE, SWITCHGEAR_MODEL and SWITCHGEAR_STATE are replaced by their
                    // display values. The type is parsed before it is replaced, so this block must
                    // run only once per record, and SWITCHGEAR_STATE is read with no presence
                    // check. SWITCHGEAR_TYPE "0" leaves the raw codes intact.
                    rod["HAS_SWITCHGEAR"] = "false";
                    if (rod.ContainsKey("SWITCHGEAR_TYPE") && rod["SWITCHGEAR_TYPE"] != null && int.Parse(rod["SWITCHGEAR_TYPE"].ToString()) != 0)
                    {
                        rod["HAS_SWITCHGEAR"] = "true";
                        rod["SWITCHGEAR_TYPE"] = MetaUtils.QueryDictItemValueQ("rodMeta", "ZSKGSBLX", rod["SWITCHGEAR_TYPE"]);
                        if (rod.ContainsKey("SWITCHGEAR_MODEL"))
                        {
                            rod["SWITCHGEAR_MODEL"] = MetaUtils.QueryDictItemValueQ("rodMeta", "ZSKGSBXH", rod["SWITCHGEAR_MODEL"]);
                        }
                        rod["SWITCHGEAR_STATE"] = MetaUtils.QueryDictItemValueQ("rodMeta", "ZSKGSBZT", rod["SWITCHGEAR_STATE"]);
                    }

                    LngLat lngLat = change84Coord(rod);
                    rod["LONGITUDE"] = lngLat.getLng() + "";
                    rod["LATITUDE"] = lngLat.getLat() + "";
                    rod["LONGITUDEANDLATITUDE"] = double.Parse(rod["LONGITUDE"].ToString()).ToString("N6") + "，" + double.Parse(rod["LATITUDE"].ToString()).ToString("N6");
                    // IS_BROKEN holds the SFDL display value of BROKEN_FLAG and is set only when
                    // the flag is present.
                    if (rod.ContainsKey("BROKEN_FLAG"))
                    {
                        rod["IS_BROKEN"] = MetaUtils.QueryDictItemValueQ("rodMeta", "SFDL", rod["BROKEN_FLAG"]);
                    }
                }
            }
            return rodList;
        }
        /// <summary>
        /// Converts the stored GCJ-02 pair to WGS-84. A point without it (COORD_TYPE other than 1)
        /// has its BD-09 pair, which validateCoord required, taken to GCJ-02 first.
        /// </summary>
        private static LngLat change84Coord(Dictionary<String, Object> point)
        {
            LngLat lngLat;
            if (point.ContainsKey("LONGITUDE_GCJ02") && point.ContainsKey("LATITUDE_GCJ02"))
            {
                // The values stored by exchangeSurveyForm are JSON tokens or text, so their string
                // form is parsed as double.
                lngLat = new LngLat(double.Parse(point["LONGITUDE_GCJ02"].ToString()), double.Parse(point["LATITUDE_GCJ02"].ToString()));
            }
            else
            {
                // The Coordinate constructor takes latitude first, then longitude. The converted
                // result is read back as Longitude and Latitude into LngLat, which takes longitude
                // first.
                var gcj02 = CoordinateUtils.Bd09ConvertToGcj02(new Xamarin.Forms.CaltadexMap.Coordinate(double.Parse(point["LATITUDE_BD09"].ToString()), double.Parse(point["LONGITUDE_BD09"].ToString())));
                lngLat = new LngLat(gcj02.Longitude, gcj02.Latitude);
            }
            return GCJ02.ToWGS84(lngLat);
        }

        /// <summary>
        /// 校验线路是否合法
        /// </summary>
        /// <param name="loop"></param>
        /// <returns></returns>
        private static Boolean validateLoopInfo(Dictionary<String, Object> loop)
        {
            // True means the line is rejected. A type-6 start may only end at type 4, 6, 7 or 8.
            // A missing or empty start type counts as 0. Otherwise both types must parse as integers.
            if (!loop.ContainsKey("START_TYPE") || CommonUtils.IsEmpty(loop["START_TYPE"].ToString()))
            {
                return false;
            }
            return int.Parse(loop["START_TYPE"].ToString()) == 6 && (
                int.Parse(loop["END_TYPE"].ToString()) != 6 && int.Parse(loop["END_TYPE"].ToString()) != 8 && int.Parse(loop["END_TYPE"].ToString()) != 4 && int.Parse(loop["END_TYPE"].ToString()) != 7);
        }
        private static Dictionary<string, Object> getPointFromLoop(String pointId, int pointType, List<Dictionary<string, object>> rodList, List<Dictionary<string, object>> electricList, List<Dictionary<string, object>> cableList, List<Dictionary<string, object>> houseList, List<Dictionary<string, object>> cornerList, List<Dictionary<string, object>> crossarmList, List<Dictionary<string, object>> layingList, List<Dictionary<string, object>> substationList, List<Dictionary<string, object>> lowCrossarmList)
        {
            // Type codes map to lists: 1 rods, 2 electric devices, 3 cable wells, 4 houses, 5
            // corners, 6 crossarms, 7 substations, 8 wall layings and 9 low-voltage wall
            // crossarms. Any other code, including 0, searches rods. The first record whose ID
            // text equals pointId is tagged with typeFlag and returned, and no match gives null.
            switch (pointType)
            {
                case 1:
                    foreach (Dictionary<string, Object> rod in rodList)
                    {
                        if (rod["ID"].ToString().Equals(pointId))
                        {
                            // typeFlag is written onto the shared point record, so it stays in the
                            // output row. Convert's END_CODE defaults and getLineType both read
                            // it.
                            rod["typeFlag"] = "rod";
                            return rod;
                        }
                    }
                    break;
                case 2:
                    foreach (Dictionary<string, Object> electric in electricList)
                    {
                        if (electric["ID"].ToString().Equals(pointId))
                        {
                            electric["typeFlag"] = "electric";
                            return electric;
                        }
                    }
                    break;
                case 3:
                    foreach (Dictionary<string, Object> cable in cableList)
                    {
                        if (cable["ID"].ToString().Equals(pointId))
                        {
                            cable["typeFlag"] = "cable";
                            return cable;
                        }
                    }
                    break;
                case 4:
                    foreach (Dictionary<string, Object> house in houseList)
                    {
                        if (house["ID"].ToString().Equals(pointId))
                        {
                            house["typeFlag"] = "house";
                            return house;
                        }
                    }
                    break;
                case 5:
                    foreach (Dictionary<string, Object> corner in cornerList)
                    {
                        if (corner["ID"].ToString().Equals(pointId))
                        {
                            corner["typeFlag"] = "corner";
                            return corner;
                        }
                    }
                    break;
                case 6:
                    foreach (Dictionary<string, Object> crossarm in crossarmList)
                    {
                        if (crossarm["ID"].ToString().Equals(pointId))
                        {
                            crossarm["typeFlag"] = "crossarm";
                            return crossarm;
                        }
                    }
                    break;
                case 8:
                    foreach (Dictionary<string, Object> laying in layingList)
                    {
                        if (laying["ID"].ToString().Equals(pointId))
                        {
                            laying["typeFlag"] = "laying";
                            return laying;
                        }
                    }
                    break;
                case 7:
                    foreach (Dictionary<string, Object> substation in substationList)
                    {
                        if (substation["ID"].ToString().Equals(pointId))
                        {
                            substation["typeFlag"] = "substation";
                            return substation;
                        }
                    }
                    break;
                case 9:
                    foreach (Dictionary<string, Object> lowCrossarm in lowCrossarmList)
                    {
                        // Only this case skips records with a null ID; the other cases call
                        // ToString on ID directly.
                        if (lowCrossarm["ID"] == null)
                        {
                            continue;
                        }
                        else
                        {
                            if (lowCrossarm["ID"].ToString().Equals(pointId))
                            {
                                lowCrossarm["typeFlag"] = "lowCrossarm";
                                return lowCrossarm;
                            }
                        }

                    }
                    break;
                default:
                    foreach (Dictionary<string, Object> rod in rodList)
                    {
                        if (rod["ID"].ToString().Equals(pointId))
                        {
                            rod["typeFlag"] = "rod";
                            return rod;
                        }
                    }
                    break;
            }
            return null;
        }

        private static List<Dictionary<string, Object>> generatePassages(String type, List<Dictionary<string, object>> pointList, List<Dictionary<string, object>> rodList, List<Dictionary<string, object>> electricList, List<Dictionary<string, object>> cableList, List<Dictionary<string, object>> cornerList, List<Dictionary<string, object>> substationList)
        {
            // Builds channel records from a list of points of the given type. For each point that
            // passes the PARENT check, the parent record is looked up by ID across cable wells,
            // electric devices, substations, rods and corners, in that order. A channel running
            // from that parent to the point is then created.
            List<Dictionary<string, Object>> passageList = new List<Dictionary<string, object>>();
            foreach (Dictionary<string, Object> point in pointList)
            {
                // typeFlag is set even on points skipped below, and getLineType reads it to
                // produce the channel's END_TYPE.
                point["typeFlag"] = type;
                if (!CommonUtils.IsEmpty(point["PARENT"].ToString()) && !"0".Equals(point["PARENT"]))
                {
                    continue;
                }
                Dictionary<string, Object> father = null;
                String fatherName = null;
                // fatherName stays null until a match is found, and each later search runs only
                // while it is still null, so the first list with a match wins. A matched record
                // with no code key sets fatherName to empty, which still ends the search.
                foreach (Dictionary<string, Object> cable in cableList)
                {
                    if (cable["ID"].ToString().Equals(point["PARENT"]))
                    {
                        father = cable;
                        father["typeFlag"] = "cable";
                        if (cable.ContainsKey("CABLE_CODE"))
                        {
                            fatherName = cable["CABLE_CODE"].ToString();
                            break;
                        }
                        else
                        {
                            fatherName = "";
                            break;
                        }
                    }
                }
                if (fatherName == null)
                {
                    foreach (Dictionary<string, Object> electric in electricList)
                    {
                        if (electric["ID"].ToString().Equals(point["PARENT"]))
                        {
                            father = electric;
                            father["typeFlag"] = "electric";
                            if (electric.ContainsKey("ELECTRIC_CODE"))
                            {
                                fatherName = electric["ELECTRIC_CODE"].ToString();
                                break;
                            }
                            else
                            {
                                fatherName = "";
                                break;
                            }
                        }
                    }
                }
                if (fatherName == null)
                {
                    foreach (Dictionary<string, Object> substation in substationList)
                    {
                        if (substation["ID"].ToString().Equals(point["PARENT"]))
                        {
                            father = substation;
                            father["typeFlag"] = "substation";
                            if (substation.ContainsKey("SUBSTATION_NAME"))
                            {
                                fatherName = substation["SUBSTATION_NAME"].ToString();
                                break;
                            }
                            else
                            {
                                fatherName = "";
                                break;
                            }
                        }
                    }
                }
                if (fatherName == null)
                {
                    foreach (Dictionary<string, Object> rod in rodList)
                    {
                        if (rod["ID"].ToString().Equals(point["PARENT"]))
                        {
                            father = rod;
                            father["typeFlag"] = "rod";
                            if (rod.ContainsKey("ROD_CODE"))
                            {
                                fatherName = rod["ROD_CODE"].ToString();
                                break;
                            }
                            else
                            {
                                fatherName = "";
                                break;
                            }
                        }
                    }
                }
                if (fatherName == null)
                {
                    foreach (Dictionary<string, Object> corner in cornerList)
                    {
                        if (corner["ID"].ToString().Equals(point["PARENT"]))
                        {
                            father = corner;
                            father["typeFlag"] = "corner";
                            if (corner.ContainsKey("CORNER_NAME"))
                            {
                                fatherName = corner["CORNER_NAME"].ToString();
                                break;
                            }
                            else
                            {
                                fatherName = "";
                                break;
                            }
                        }
                    }
                }
                // Points other than cable wells need a cable-well parent and are skipped without
                // one. Cable wells are kept even when no parent is found, leaving father null.
                if (!type.Equals("cable") && (father == null || !"cable".Equals(father["typeFlag"])))
                {
                    continue;
                }

                if (!type.Equals("cable"))
                {
                    // A non-cable point inherits the parent well's channel attributes. These
                    // indexer reads require the well to carry all four keys.
                    point["PASSAGE_STATE"] = father["PASSAGE_STATE"];
                    point["LAYING_MODE"] = father["LAYING_MODE"];
                    point["CABLE_SORT_MODE"] = father["CABLE_SORT_MODE"];
                    point["PROTECT_MODE"] = father["PROTECT_MODE"];
                }
                // sonName comes from the point's own code field for its type. A type outside the
                // five listed leaves it empty.
                String sonName = "";
                if (type.Equals("rod"))
                {
                    sonName = point["ROD_CODE"].ToString();
                }
                else if (type.Equals("electric"))
                {
                    sonName = point["ELECTRIC_CODE"].ToString();
                }
                else if (type.Equals("substation"))
                {
                    sonName = point["SUBSTATION_NAME"].ToString();
                }
                else if (type.Equals("cable"))
                {
                    sonName = point["CABLE_CODE"].ToString();
                }
                else if (type.Equals("corner"))
                {
                    sonName = point["CORNER_NAME"].ToString();
                }
                Dictionary<string, Object> passage = new Dictionary<string, object>();
                // Each generated channel gets a fresh UUID as its ID, starts at the parent
                // (START_ID is the point's PARENT) and ends at the point itself.
                passage["ID"] = CommonUtils.GenUUID();
                passage["SUREY_ID"] = point["SUREY_ID"];
                passage["PASSAGE_NAME"] = "电缆通道";
                passage["START_ID"] = point["PARENT"];
                passage["END_ID"] = point["ID"];
                passage["START_CODE"] = fatherName;
                passage["END_CODE"] = sonName;
                // START_TYPE and END_TYPE hold getLineType's codes as text, and START_TYPE is ""
                // when father is null. For example, a corner whose parent is a cable well gives
                // START_TYPE "3" and END_TYPE "5".
                if (!CommonUtils.CheckNull(father))
                {
                    passage["START_TYPE"] = getLineType(father) + "" ?? "";
                }
                else
                {
                    passage["START_TYPE"] = "";
                }
                if (!CommonUtils.CheckNull(point))
                {
                    passage["END_TYPE"] = getLineType(point) + "" ?? "";
                }
                else
                {
                    passage["END_TYPE"] = "";
                }
                passage["REFORM_FLAG"] = point["REFORM_FLAG"];
                passage["PASSAGE_STATE"] = point.ContainsKey("PASSAGE_STATE") ? point["PASSAGE_STATE"] : null;
                // The reform remap is applied to the copied PASSAGE_STATE: REFORM_FLAG 1 with
                // state 1 gives "2".
                if (passage.ContainsKey("REFORM_FLAG") && !CommonUtils.CheckNull(passage["REFORM_FLAG"]))
                {
                    if (int.Parse(passage["REFORM_FLAG"].ToString()).Equals(1))
                    {
                        if (!CommonUtils.CheckNull(passage["PASSAGE_STATE"]) && int.Parse(passage["PASSAGE_STATE"].ToString()).Equals(1))
                        {
                            passage["PASSAGE_STATE"] = (2 + "") ?? "";
                        }
                    }
                    else
                    {
                        passage["PASSAGE_STATE"] = point.ContainsKey("PASSAGE_STATE") ? point["PASSAGE_STATE"] : null;
                    }
                }
                if (point.ContainsKey("LAYING_MODE"))
                {
                    passage["LAYING_MODE"] = point["LAYING_MODE"];
                }
                if (point.ContainsKey("CABLE_SORT_MODE"))
                {
                    passage["CABLE_SORT_MODE"] = point["CABLE_SORT_MODE"];
                }
                if (point.ContainsKey("PROTECT_MODE"))
                {
                    passage["PROTECT_MODE"] = point["PROTECT_MODE"];
                }
                // REMARKS and SUREY_TIME must exist on the point. REMARKS always does, since
                // exchangeSurveyForm adds it; SUREY_TIME comes from the point's form.
                passage["REMARKS"] = point["REMARKS"];
                passage["SUREY_TIME"] = point["SUREY_TIME"];
                passageList.Add(passage);
            }
            return passageList;
        }
        private static int getLineType(Dictionary<string, object> commonObj)
        {
            // Reverses getPointFromLoop's codes for the five types generatePassages handles: rod
            // 1, electric 2, cable 3, corner 5 and substation 7. Any other typeFlag gives 0, which
            // getPointFromLoop treats as a rod. The record must carry typeFlag.
            String type = commonObj["typeFlag"].ToString();
            if (type.Equals("rod"))
            {
                return 1;
            }
            else if (type.Equals("electric"))
            {
                return 2;
            }
            else if (type.Equals("substation"))
            {
                return 7;
            }
            else if (type.Equals("cable"))
            {
                return 3;
            }
            else if (type.Equals("corner"))
            {
                return 5;
            }
            return 0;
        }
        private static void dealWithSpecialLink(Dictionary<string, object> loop)
        {
            // Applies to lines with a rod at one end and an electric device, cable well or
            // substation at the other, in either direction. Such a line is forced to the cable
            // type and model for its LINE_VOLTAGE: 1 gives "12"/"88", 2 gives "22"/"150", 3 gives
            // "32"/"295", and anything else gives "5"/"34". These four types are the ones
            // queryLoopInfo treats as cable.
            if (loop.ContainsKey("START_TYPE") && loop.ContainsKey("END_TYPE"))
            {
                if ((int.Parse(loop["START_TYPE"].ToString()).Equals(1) && (int.Parse(loop["END_TYPE"].ToString()).Equals(2) || int.Parse(loop["END_TYPE"].ToString()).Equals(3) || int.Parse(loop["END_TYPE"].ToString()).Equals(7)))
                    || (int.Parse(loop["END_TYPE"].ToString()).Equals(1) && (int.Parse(loop["START_TYPE"].ToString()).Equals(2) || int.Parse(loop["START_TYPE"].ToString()).Equals(3) || int.Parse(loop["START_TYPE"].ToString()).Equals(7))))
                {
                    // LINE_VOLTAGE must be present as integer text, and both types must parse. For
                    // example, START_TYPE 3, END_TYPE 1, LINE_VOLTAGE "2" and LINE_TYPE "21"
                    // become LINE_TYPE "22" and LINE_MODEL "150". The comparison is string to
                    // object, so a numeric 22, unlike the text "22", still counts as different and
                    // is overwritten.
                    int lineVoltageType = int.Parse(loop["LINE_VOLTAGE"].ToString());
                    switch (lineVoltageType)
                    {
                        case 1:
                            if (!"12".Equals(loop["LINE_TYPE"]))
                            {
                                loop["LINE_TYPE"] = "12";
                                loop["LINE_MODEL"] = "88";
                            }
                            break;
                        case 2:
                            if (!"22".Equals(loop["LINE_TYPE"]))
                            {
                                loop["LINE_TYPE"] = "22";
                                loop["LINE_MODEL"] = "150";
                            }
                            break;
                        case 3:
                            if (!"32".Equals(loop["LINE_TYPE"]))
                            {
                                loop["LINE_TYPE"] = "32";
                                loop["LINE_MODEL"] = "295";
                            }
                            break;
                        default:
                            if (!"5".Equals(loop["LINE_TYPE"]))
                            {
                                loop["LINE_TYPE"] = "5";
                                loop["LINE_MODEL"] = "34";
                            }
                            break;
                    }
                }
            }
        }

        public static Dictionary<string, List<Dictionary<string, Object>>> exchangeSurveyForm(JObject formInfo)
        {
            // Splits one data entry into named lists: the survey record, one list per point type,
            // and lists for lines and channels. Every key is created up front, so callers can
            // index any of them.
            Dictionary<string, List<Dictionary<string, Object>>> results = new Dictionary<string, List<Dictionary<string, Object>>>();
            //基本信息
            List<Dictionary<string, Object>> survey = new List<Dictionary<string, object>>();
            results.Add("survey", survey);
            //杆塔
            List<Dictionary<string, Object>> rodList = new List<Dictionary<string, object>>();
            results.Add("rod", rodList);
            //地物
            List<Dictionary<string, Object>> featureList = new List<Dictionary<string, object>>();
            results.Add("feature", featureList);
            //电气设备
            List<Dictionary<string, Object>> electricList = new List<Dictionary<string, object>>();
            results.Add("electric", electricList);
            //电缆井
            List<Dictionary<string, Object>> cableList = new List<Dictionary<string, object>>();
            results.Add("cable", cableList);
            //下户
            List<Dictionary<string, Object>> houseList = new List<Dictionary<string, object>>();
            results.Add("house", houseList);
            //变压器
            List<Dictionary<string, Object>> transformerList = new List<Dictionary<string, object>>();
            results.Add("transformer", transformerList);
            //转角
            List<Dictionary<string, Object>> cornerList = new List<Dictionary<string, object>>();
            results.Add("corner", cornerList);
            //横担
            List<Dictionary<string, Object>> crossarmList = new List<Dictionary<string, object>>();
            results.Add("crossarm", crossarmList);
            //沿墙敷设
            List<Dictionary<string, Object>> layingList = new List<Dictionary<string, object>>();
            results.Add("laying", layingList);
            //线路
            List<Dictionary<string, Object>> loopList = new List<Dictionary<string, object>>();
            results.Add("loop", loopList);
            //通道
            List<Dictionary<string, Object>> passageList = new List<Dictionary<string, object>>();
            results.Add("passage", passageList);
            //变电站
            List<Dictionary<string, Object>> substationList = new List<Dictionary<string, object>>();
            results.Add("substation", substationList);
            //低压沿墙横担
            List<Dictionary<string, Object>> lowCrossarList = new List<Dictionary<string, object>>();
            results.Add("lowCrossarm", lowCrossarList);

            Dictionary<string, Object> surveyData = new Dictionary<string, object>();
            surveyData.Add("ID", formInfo["surveyid"]);
            // REFORM_STATUS falls back to the text "0" when reformStatus is null.
            String reformStatus = !CommonUtils.CheckNull(formInfo["reformStatus"]) ? formInfo["reformStatus"].ToString() : 0 + "";
            surveyData.Add("REFORM_STATUS", reformStatus);
            // Form items are key/formValue pairs. Each kept value is written under its key, so a
            // later item with the same key wins, and an item keyed ID overrides surveyid. Items
            // that CheckNull flags are skipped, leaving their key absent.
            List<Dictionary<string, Object>> formList = formInfo["object"].ToObject<List<Dictionary<string, Object>>>();
            if (!CommonUtils.CheckNullOrEmpty(formList))
            {
                foreach (Dictionary<string, Object> map in formList)
                {
                    if (map.ContainsKey("formValue") && !CommonUtils.CheckNull(map["formValue"]))
                    {
                        surveyData[map["key"].ToString()] = map["formValue"];
                    }
                }
            }
            survey.Add(surveyData);
            Dictionary<String, Object> cableNumberMap = new Dictionary<string, Object>();
            // Maps cable well ID to its raw CABLE_NUMBER. It is filled while reading points and
            // later supplies a missing cable number to segments that end at a well.
            List<JObject> data = formInfo["points"].ToObject<List<JObject>>();
            if (!CommonUtils.CheckNullOrEmpty(data))
            {
                foreach (JObject jsonObject in data)
                {
                    List<Dictionary<string, Object>> form = jsonObject["object"].ToObject<List<Dictionary<string, Object>>>();
                    if (CommonUtils.CheckNullOrEmpty(form))
                    {
                        continue;
                    }
                    Dictionary<String, Object> eachPoint = new Dictionary<string, object>();
                    // The point record is added to its type list before it is filled, and the list
                    // holds the same dictionary, so later writes appear there. A type matching
                    // none of the names leaves the record built but in no list.
                    String type = jsonObject["type"].ToString();
                    if ("rod".Equals(type))
                    {
                        rodList.Add(eachPoint);
                    }
                    if ("feature".Equals(type))
                    {
                        featureList.Add(eachPoint);
                    }
                    if ("electric".Equals(type))
                    {
                        electricList.Add(eachPoint);
                    }
                    if ("substation".Equals(type))
                    {
                        substationList.Add(eachPoint);
                    }
                    if ("cable".Equals(type))
                    {
                        cableList.Add(eachPoint);
                    }
                    if ("house".Equals(type))
                    {
                        houseList.Add(eachPoint);
                    }
                    if ("transformer".Equals(type))
                    {
                        transformerList.Add(eachPoint);
                    }
                    if ("corner".Equals(type))
                    {
                        cornerList.Add(eachPoint);
                    }
                    if ("crossarm".Equals(type))
                    {
                        crossarmList.Add(eachPoint);
                    }
                    if ("laying".Equals(type))
                    {
                        layingList.Add(eachPoint);
                    }
                    if ("lowCrossarm".Equals(type))
                    {
                        lowCrossarList.Add(eachPoint);
                    }

                    // Defaults are set first and form items are written afterwards, so a form
                    // value under ID, REMARKS, REFORM_FLAG or any other default key replaces the
                    // default.
                    eachPoint.Add("ID", jsonObject["pointid"]);
                    eachPoint.Add("ATTACHS", "");
                    eachPoint["SUREY_ID"] = formInfo["surveyid"];
                    eachPoint.Add("ATTACH_ID", "");
                    eachPoint.Add("ATTACH_COUNT", "0");
                    eachPoint.Add("REMARKS", "");
                    // REFORM_FLAG keeps the reformFlag token as it is, or falls back to the text
                    // "0". Convert later parses it as an integer and finally turns it into a
                    // boolean.
                    if (!CommonUtils.CheckNull(jsonObject["reformFlag"]))
                    {
                        eachPoint.Add("REFORM_FLAG", jsonObject["reformFlag"]);
                    }
                    else
                    {
                        eachPoint.Add("REFORM_FLAG", 0 + "");
                    }

                    // COORD_TYPE must exist in the survey form. With COORD_TYPE 1, the point's
                    // latitude and longitude are stored as the GCJ-02 pair; otherwise they are
                    // stored as the BD-09 pair. validateCoord still requires BD-09 values, which
                    // must then come from the point's form, as LONGITUDE_BD09 and LATITUDE_BD09 do
                    // in the sample.
                    if (!CommonUtils.IsEmpty(surveyData["COORD_TYPE"].ToString()) && 1 == int.Parse(surveyData["COORD_TYPE"].ToString()))
                    {
                        eachPoint.Add("LATITUDE_GCJ02", jsonObject["latitude"]);
                        eachPoint.Add("LONGITUDE_GCJ02", jsonObject["longitude"]);
                    }
                    else
                    {
                        eachPoint.Add("LATITUDE_BD09", jsonObject["latitude"]);
                        eachPoint.Add("LONGITUDE_BD09", jsonObject["longitude"]);
                    }
                    foreach (Dictionary<string, Object> map in form)
                    {
                        if (map.ContainsKey("formValue") && !CommonUtils.CheckNull(map["formValue"]))
                        {
                            eachPoint[map["key"].ToString()] = map["formValue"];
                        }
                    }

                    // Only a cable well whose form supplied CABLE_NUMBER enters the map, and a
                    // repeated ID overwrites the earlier entry.
                    if ("cable".Equals(type) && eachPoint.ContainsKey("CABLE_NUMBER"))
                    {
                        cableNumberMap[eachPoint["ID"].ToString()] = eachPoint["CABLE_NUMBER"];
                    }
                }
            }
            // Segments become lines or channels. A segment without a type field is treated as a
            // line, and one with a type other than loop or passage is built but kept in no list.
            data = formInfo["segments"].ToObject<List<JObject>>();
            if (!CommonUtils.CheckNullOrEmpty(data))
            {
                foreach (JObject jsonObject in data)
                {
                    List<Dictionary<string, Object>> form = jsonObject["object"].ToObject<List<Dictionary<string, Object>>>();
                    if (CommonUtils.CheckNullOrEmpty(form))
                    {
                        continue;
                    }
                    Dictionary<String, Object> eachPoint = new Dictionary<string, object>();
                    if (!jsonObject.ContainsKey("type"))
                    {
                        loopList.Add(eachPoint);
                    }
                    else
                    {
                        if ("loop".Equals(jsonObject["type"].ToString()))
                        {
                            loopList.Add(eachPoint);
                        }
                        else if ("passage".Equals(jsonObject["type"].ToString()))
                        {
                            passageList.Add(eachPoint);
                        }
                    }
                    eachPoint.Add("ID", jsonObject["segmentid"]);
                    // SUREY_ID comes from the segment's own surveyid. Convert later overwrites it
                    // with the survey record's ID for lines and channels.
                    eachPoint["SUREY_ID"] = jsonObject["surveyid"];
                    eachPoint.Add("REMARKS", "");
                    if (!CommonUtils.CheckNull(jsonObject["reformFlag"]))
                    {
                        eachPoint.Add("REFORM_FLAG", jsonObject["reformFlag"]);
                    }
                    else
                    {
                        eachPoint.Add("REFORM_FLAG", 0 + "");
                    }
                    foreach (Dictionary<string, Object> map in form)
                    {
                        if (map.ContainsKey("formValue") && !CommonUtils.CheckNull(map["formValue"]))
                        {
                            eachPoint[map["key"].ToString()] = map["formValue"];
                        }
                    }
                    // A segment ending at a cable well (END_TYPE 3) with an empty CABLE_NUMBER
                    // copies the well's CABLE_NUMBER. For example, if well W has CABLE_NUMBER "2",
                    // a segment with END_ID W and CABLE_NUMBER "" gets "2". END_TYPE must be
                    // integer text whenever both keys exist.
                    if (eachPoint.ContainsKey("CABLE_NUMBER") && eachPoint.ContainsKey("END_TYPE"))
                    {
                        if (3 == int.Parse(eachPoint["END_TYPE"].ToString()) && CommonUtils.IsEmpty(eachPoint["CABLE_NUMBER"].ToString()))
                        {
                            if (eachPoint.ContainsKey("END_ID") && cableNumberMap.ContainsKey(eachPoint["END_ID"].ToString()))
                            {
                                eachPoint["CABLE_NUMBER"] = cableNumberMap[eachPoint["END_ID"].ToString()];
                            }
                        }
                    }
                }
            }
            return results;
        }
    }
}
