/*
 * Sends lock and unlock requests for projects through one shared instance. The caller picks the
 * endpoint with requestUri and gets the outcome through a delegate. A reply with status 10200
 * counts as success, while parse failures, 10503 and other statuses become exceptions.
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
    public class LockHttp:BaseHttp
    {
        #region 属性成员
        private static LockHttp instance = new LockHttp();

        #endregion

        #region 初始化方法
        //防止外部实例化
        private LockHttp() { }

        public static LockHttp GetInstance()
        {
            return instance;
        }


        #endregion

        #region 核心代码

        /// <summary>
        /// 锁定和解锁
        /// </summary>
        /// <param name="model"></param>
        /// <param name="requestUri"></param>
        /// <param name="setLockDelegate"></param>
        public async void LockRequest(ProjectRequestModel model, string requestUri,LockDelegate setLockDelegate)
        {
            // The do/while(false) body runs once and lets break leave early, so a null model skips
            // both the request and the delegate.
            do
            {

            if (model == null) break;
                // Plain JSON with every property. SendRequestAndGetResponse clears ex and result
                // first, and it sets ex when there is no connection.
                await SendRequestAndGetResponse(requestUri, model, false, false);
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
                    // Invoked without await, with null on success or with the error recorded
                    // above.
                    setLockDelegate(this.ex);
                break;
            } while (false);

        }
        #endregion
    }
}
