/*
 * Fetches project synchronisation data, and passes the parsed reply object and any error to the
 * caller's delegate.
 */
using System;
using DalriRa.App.Constant;
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.HttpClients
{
    public class SynchronProjectHttp : BaseHttp
    {
        private SynchronProjectHttp() { }

        private static SynchronProjectHttp instance = new SynchronProjectHttp();

        public static SynchronProjectHttp GetInStance()
        {
            return instance;
        }


        public async void GetSynchronProject(ProjectRequestModel model, GetSynchronProjectDelegate projectRequestDelegate)
        {
            if (null == model) return;
            string requestUri = HttpConstant.SYNCHRON_PROJECT_DATA;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            JObject array = null;
            if (ex == null)
            {
                string anayzeMsg = string.Empty;
                array = CheckResponseData(result, out anayzeMsg,null);
                if (array == null)
                {
                    ex = new Exception(anayzeMsg);
                }
                else
                {
                    // No status is treated as success here. Every parsed reply sets ex: 10503
                    // gives the maintenance message, and any other status, 10200 included, gives
                    // the reply's message. array is still passed on in both cases.
                    if (array["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(array["message"].ToString());
                    }
                }
            }
            // A null model returns early, and then this delegate is never called.
            projectRequestDelegate(array, ex);
        }

    }
}
