/*
 * Uploads default rules to the server and reports the version string it returns, checking device
 * connectivity before sending anything.
 */
using System;
using System.Threading.Tasks;
using DalriRa.App.Constant;
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using Xamarin.Forms;

namespace DalriRa.App.HttpClients
{
    public class UploadDefaultRuleHttp : BaseHttp
    {
        /// <summary>
        /// Returns a Task so the upload method can await the caller's handling before it finishes.
        /// </summary>
        public delegate Task UploadDefaultRuleHttpDelegate(Exception ex, string curVersion);

        private UploadDefaultRuleHttp() { }

        private static UploadDefaultRuleHttp instance = new UploadDefaultRuleHttp();

        public static UploadDefaultRuleHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 上传默认规则
        /// </summary>
        /// <param name="model"></param>
        /// <param name="configHttpDelegate"></param>
        public async void UploadDefaultRule(DefaultRuleRequstModel model, UploadDefaultRuleHttpDelegate configHttpDelegate)
        {
            if (null == model) return;
            // version stays "0" on every failure path, so callers receive "0" whenever ex is set.
            string version = "0";
            // With no connection, no request is made: the inherited ex is set to a
            // network-unavailable message and the delegate runs at once.
            if (!CrossConnectivity.Current.IsConnected)
            {
                ex = new Exception("当前网络不可用，请检查网络！");
                await configHttpDelegate(ex, version);
            }
            else
            {
                await SendRequestAndGetResponse(HttpConstant.UPLOAD_DEFAULT_RULE, model, false, false);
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
                            // On status 10200, the data field, converted to a string, becomes the
                            // version passed back.
                            version = array["data"].ToString();
                        }
                        else if (array["status"].ToString() == "10503")
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(array["message"].ToString());
                        }
                    }
                }
                // Awaited, so the caller's async handler finishes before this method completes.
                await configHttpDelegate(ex, version);
            }
        }
    }
}
