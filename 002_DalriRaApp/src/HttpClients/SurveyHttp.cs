/*
 * Submits survey measurements in one batch request, and reports back which survey ids were sent
 * along with an exception on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.Constant;
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace DalriRa.App.HttpClients
{
    public class SurveyHttp : BaseHttp
    {
        private SurveyHttp() { }

        private static SurveyHttp instance = new SurveyHttp();

        public static SurveyHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 测量数据提交
        /// </summary>
        /// <param name="model"></param>
        /// <param name="surveySubmitDelegate"></param>
        public async void SurveySubmitRequest(SurveyRequestModel model, SurveySubmitDelegate surveySubmitDelegate)
        {
            if (null == model) return;

            // The ids are taken before sending so the delegate can tell the caller which surveys
            // the batch held, on success and failure alike. A null Data gives null ids.
            List<string> surveyIds = model.Data == null ? null : model.Data.Select(c => c.Surveyid).ToList();

            string requestUri = HttpConstant.BATCH_UPDATE;
            // Unlike the other requests in these clients, this one passes true for both flags of
            // SendRequestAndGetResponse.
            await SendRequestAndGetResponse(requestUri, model, true, true);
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
            // ex is null only when the status is 10200. Status 10503 gives the maintenance
            // message, and any other status gives the server's message.
            surveySubmitDelegate(surveyIds, ex);
        }
    }
}
