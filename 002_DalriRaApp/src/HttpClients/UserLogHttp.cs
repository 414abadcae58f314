/*
 * Sends a user action record to the server without reporting back to the caller; any failure is
 * only written to the class logger.
 */
using System;
using DalriRa.App.Constant;
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.Log;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.HttpClients
{
    /// <summary>
    /// 用户行为记录
    /// </summary>
    public class UserLogHttp : BaseHttp
    {

        private readonly ILogger Logger = LoggerFactory.GetLogger(typeof(UserLogHttp));

        /// <summary>
        /// Public, unlike the other clients, so instances besides the shared one can be created.
        /// </summary>
        public UserLogHttp()
        {

        }
        private static UserLogHttp _instance = new UserLogHttp();

        public static UserLogHttp GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 发送用户行为记录
        /// </summary>
        public async void SendUserActionLog(UserLogRequestModel requestModel)
        {
            if (requestModel == null) return;
            await SendRequestAndGetResponse(HttpConstant.SEND_INFO, requestModel, false, false);
            if (ex == null)
            {
                string anayzeMsg = string.Empty;
                JObject array = CheckResponseData(result, out anayzeMsg,null);
                if (array == null)
                {
                    ex = new Exception(anayzeMsg);
                }
                else if (array["status"].ToString() != "10200")
                {
                    ex = new Exception(array["message"].ToString());
                }
                else if (array["status"].ToString() == "10503")
                {
                    ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                }
            }
            if (ex != null)
            {
                // The error is wrapped with the method name in its message, and the original error
                // is kept as the inner exception.
                string msg = @"method:SendUserActionLog, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }
    }
}
