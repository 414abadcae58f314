/*
 * Posts the stored username and the device info to the limit-status endpoint, and reports the
 * outcome only as an exception, which is null on status 10200.
 */
using System;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.HttpClients
{
    public class QueryLimitStatusHttp: BaseHttp
    {
        private QueryLimitStatusHttp() { }

        private static QueryLimitStatusHttp instance = new QueryLimitStatusHttp();

        /// <summary>
        /// Returns the single shared instance, so all calls share the inherited request state.
        /// </summary>
        public static QueryLimitStatusHttp GetInstance() 
        {
            return instance;
        }

        /// <summary>
        /// 查询是否超限
        /// </summary>
        public async void QueryLimitStatus(QueryLimitStatusDelegate queryDelegate)
        {
            // The request is built here rather than passed in. The username is read from
            // preferences under the key Username, so it reflects whatever was last stored there.
            UserRequestModel model = new UserRequestModel
            {
                Username = SharedPreferencesProxy.GetInstance().GetFunc("Username"),
                UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo()
            };
            string requestUri = HttpConstant.QUERY_LIMIT_STATUS;
            if (null == model) return;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            if (ex == null)
            {
                string anayzeMsg;
                JObject array = CheckResponseData(result, out anayzeMsg,null);
                if (array == null)
                {
                    ex = new Exception(anayzeMsg);
                }
                else
                {
                    if (array["status"].ToString() == "10200")
                    {//一般模式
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
            // The delegate receives only ex: status 10503 gives the fixed maintenance message, and
            // any other status besides 10200 gives the server's message.
            queryDelegate(ex);
        }
    }
}
