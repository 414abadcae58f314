/*
 * Submits an exception report as gzipped JSON through one shared instance and tells the caller
 * through a delegate whether it was accepted. Status 10200 counts as accepted with nothing further
 * to do. Parse failures, 10503 and other statuses become exceptions.
 */
using System;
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
    public class ExceptionReportHttp:BaseHttp
    {
        #region 属性成员
        private static ExceptionReportHttp instance = new ExceptionReportHttp();

        #endregion

        #region 初始化方法
        //防止外部实例化
        private ExceptionReportHttp() { }

        public static ExceptionReportHttp GetInstance()
        {
            return instance;
        }


        #endregion

        #region 核心代码

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="model"></param>
        /// <param name="reportSubmitDelegate"></param>
        public async void ReportSubmitRequest(ReportRequestModel model,ReportSubmitDelegate reportSubmitDelegate)
        {

            // A null model returns without calling the delegate.
            if (model == null) return;
                // There is no separate offline branch here. The connectivity check in
                // SendRequestAndGetResponse sets ex, and the delegate is still called. isSet and
                // isZip are both true, so nulls and defaults are left out and the body is gzipped.
                await SendRequestAndGetResponse(HttpConstant.EXCEPTION_REPORT, model, true, true);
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
                    }else if (array["status"].ToString() == "10503")
                    {
                        this.ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        this.ex = new Exception(array["message"].ToString());
                    }

                }
                // Invoked without await, with null when the report was accepted.
                reportSubmitDelegate(this.ex);

        }
        #endregion
    }
}
