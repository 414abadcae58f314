/*
 * Downloads linkage rule data through one shared instance and reports the outcome, along with the
 * locally stored rule version, to an awaited delegate. When offline, it restores the existing rule
 * data and reports a no-network error. When online, it posts to GET_RULE. On status 10200 it
 * writes the rule data to file, reloads it into memory and restores it.
 */
using System;
using System.Threading.Tasks;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using JustEat.HttpClientInterception;
using LocalNotify;
using LocalNotify.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using Xamarin.Forms;
namespace DalriRa.App.HttpClients
{
    public class LinkingRuleHttp:BaseHttp
    {
        /// <summary>
        /// Receives null or the error, plus the RuleDataVersion value read before the request.
        /// Nothing in this class updates that stored version.
        /// </summary>
        public delegate Task LinkingRuleHttpDelegate(Exception ex,string curVersion);
        #region 属性成员
        private static LinkingRuleHttp instance = new LinkingRuleHttp();

        #endregion

        #region 初始化方法
        //防止外部实例化
        private LinkingRuleHttp() { }

        public static LinkingRuleHttp GetInstance()
        {
            return instance;
        }


        #endregion

        #region 核心代码

        /// <summary>
        /// 下载联动规则
        /// </summary>
        /// <param name="model"></param>
        /// <param name="configHttpDelegate"></param>
        public async void DownloadRule(AppConfigRequestModel model, LinkingRuleHttpDelegate configHttpDelegate)
        {

            // A null model returns before any work, so the delegate is not called.
            if (model == null) return;
            // Read before the request, so the delegate sees the version stored when the call
            // began.
            string curVersion= SharedPreferencesProxy.GetInstance().GetFunc("RuleDataVersion");

            if (!CrossConnectivity.Current.IsConnected)
            {
                this.ex = new Exception("当前网络不可用，下载联动数据失败！");

                    // Unlike ConfigHttp, the restore happens on every offline call without
                    // checking the local data first.
                    LinkingRuleDataUtils.RestoreRuleData();
                await configHttpDelegate(this.ex, curVersion);
            }
            else
            {
                await SendRequestAndGetResponse(HttpConstant.GET_RULE, model, false, false);
                if (this.ex == null)
                {
                    string anayzeMsg = string.Empty;
                    JObject array = CheckResponseData(this.result, out anayzeMsg);
                    if (array == null)
                    {
                        this.ex = new Exception(anayzeMsg);
                    }
                    else if (array["status"].ToString() == "10200")
                    {

                        // The order matters here: the data is written first, then reloaded, then
                        // restored, as with metadata.
                        LinkingRuleDataUtils.WriteRuleDataToFile(array["data"]);

                        //同时替换内存规则数据
                        LinkingRuleDataUtils.InitFullRuleDataFromLocalFile();
                        //恢复规则数据到最新结构
                        LinkingRuleDataUtils.RestoreRuleData();

                    }else if (array["status"].ToString() == "10503")
                    {
                        this.ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        this.ex = new Exception(array["message"].ToString());
                    }


                }
                // Called once per online attempt, with ex null only on status 10200.
                await configHttpDelegate(this.ex, curVersion);
            }

        }
        #endregion
    }
}
