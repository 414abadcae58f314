/*
 * Checks the server for an app update. On success it stores the server's version, force-update,
 * location-mode, maintenance and rule-version values in preferences, then hands the parsed AppInfo
 * to the delegate.
 */
using System;
using DalriRa.App.Constant;
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.HttpClients
{
    public class UpateHttp : BaseHttp
    {
        private UpateHttp() { }

        private static UpateHttp instance = new UpateHttp();

        public static UpateHttp GetInstance()
        {
            return instance;
        }


        /// <summary>
        /// 版本更新相关
        /// </summary>
        public async void VersionUpdateRequest(AppConfigRequestModel model, VersionUpdateDelegate versionUpdateDelegate)
        {
            if (null == model) return;
            string requestUri = HttpConstant.UPDATE_APP;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            AppInfo appInfo = null;
            if (ex == null)
            {
                string anayzeMsg = string.Empty;
                JObject array = CheckResponseData(result, out anayzeMsg,null);
                if (array == null)
                {
                    ex = new Exception(anayzeMsg);
                }
                else
                {
                    if (array["status"].ToString() == "10200")
                    {//一般模式
                        appInfo = JsonConvert.DeserializeObject<AppInfo>(array["data"].ToString());
                        // These values are stored only on status 10200. The keys, including the
                        // spelling LocattionMode, must match what the readers of
                        // SharedPreferencesProxy use. A missing locationMode or maintenanceInfo is
                        // stored as null.
                        SharedPreferencesProxy.GetInstance().SetFunc(appInfo.ForceUpdateVersions, "ForceUpdatingVersion");
                        SharedPreferencesProxy.GetInstance().SetFunc(appInfo.Version, "MetaDataVersion");
                        SharedPreferencesProxy.GetInstance().SetFunc(array["data"]["locationMode"]?.ToString(),"LocattionMode");
                        SharedPreferencesProxy.GetInstance().SetFunc(array["data"]["maintenanceInfo"]?.ToString(), "MaintenanceInfo");
                        // Folds every linkingRuleVersions entry into one string. Starting from
                        // empty, each call to LinkingRuleDataUtils.StringBuilderFromDicToString
                        // receives the string built so far plus that entry's ruleType and
                        // ruleVersion. The result is stored under WebRuleDataVersion.
                        string ruleVersion = "";
                        foreach (JToken item in array["data"]["linkingRuleVersions"])
                        {
                            ruleVersion = LinkingRuleDataUtils.StringBuilderFromDicToString(ruleVersion, item["ruleType"]?.ToString(), item["ruleVersion"].ToString());
                        }
                        SharedPreferencesProxy.GetInstance().SetFunc(ruleVersion,"WebRuleDataVersion");
                    }
                    else if (array["status"].ToString() == "10503")
                    {
                        // During maintenance, the message from CheckResponseData is saved as
                        // MaintenanceInfo, replacing any earlier maintenance text, and appInfo
                        // stays null.
                        SharedPreferencesProxy.GetInstance().SetFunc(anayzeMsg, "MaintenanceInfo");
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(array["message"].ToString());
                    }
                }
            }
            // appInfo is non-null only after status 10200; whenever a request was made, the
            // delegate receives ex alongside it.
            versionUpdateDelegate(appInfo, ex);
        }
    }
}
