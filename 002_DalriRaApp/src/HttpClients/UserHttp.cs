/*
 * Handles account operations against the server: login, logout, password change and reset,
 * registration, account cancellation and sending a message code. Each method posts its model
 * through BaseHttp, reads the inherited ex and result, and reports through a delegate. Most of
 * them decide success by comparing the reply's message with a fixed success text rather than by
 * status.
 */
using System;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.HttpClients
{
    public class UserHttp : BaseHttp
    {
        private UserHttp() { }

        private static UserHttp instance = new UserHttp();

        public static UserHttp GetInstance()
        {
            return instance;
        }


        /// <summary>
        /// 用户登录
        /// </summary>
        public async void UserLogin(UserRequestModel model, UserLoginDelegate loginDelegate)
        {
            if (null == model) return;
            string requestUri = HttpConstant.LOGIN;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            // User details exist only after status 10200, when they are deserialized from the data
            // field; otherwise null is passed along with ex.
            UserDetails ud = null;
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
                        ud = JsonConvert.DeserializeObject<UserDetails>(array["data"].ToString());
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
            loginDelegate(ud, ex);
        }

        /// <summary>
        /// 用户退出登录
        /// </summary>
        public async void UserLogout(UserRequestModel model, UserLogoutDelegate userLogoutDelegate)
        {
            if (null == model) return;
            string requestUri = HttpConstant.LOGOUT;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            // Starts true, and only a parsed reply can change it, so a transport error reaches the
            // delegate as success true together with ex.
            bool success = true;
            if (ex == null)
            {
                string message;
                JObject array = CheckResponseData(result, out message, null);
                // UserType is read from preferences, and Convert.ToInt32 of a missing (null) value
                // gives 0. Only type 1 treats status 10503 as maintenance; for other types a 10503
                // reply falls through to the message check.
                int userType = Convert.ToInt32(SharedPreferencesProxy.GetInstance().GetFunc("UserType"));
                if (array == null)
                {
                    ex = new Exception(message);
                }
                else if (userType == 1 && array["status"].ToString() == "10503")
                {
                    ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                }
                else
                {
                    // Success means the reply message equals the exact success text, whatever the
                    // status.
                    success = (message == "操作成功");
                }
            }
            userLogoutDelegate(success, ex);
        }

        public async void ChangePasswordHttps(UserRequestModel model, ChangePasswordDelegate changePasswordDelegate)
        {
            if (null == model) return;
            string requestUri = HttpConstant.UPDATE_PWD;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            bool isSuccess = true;
            // After a transport error, this method reports failure and ex to the delegate.
            // RegisterHttps and CancelAccountHttps behave the same way.
            if (ex != null) { changePasswordDelegate(false, ex); return; }
            string message;
            JObject array = CheckResponseData(result, out message, null);
            // isSuccess stays true when array is null or the status is 10503, so callers must also
            // check ex. Otherwise success is decided by the exact success text.
            if (array == null)
            {
                ex = new Exception(message);
            }
            else if (array["status"].ToString() == "10503")
            {
                ex = new Exception("当前服务升级维护中，请稍后进行操作！");
            }
            else
            {
                isSuccess = (message == "操作成功");
            }
            changePasswordDelegate(isSuccess, ex);
        }

        /// <summary>
        /// Follows the same flow as ChangePasswordHttps against the register endpoint; note that
        /// the RegisterDelegate parameter is named cancelDelegate.
        /// </summary>
        public async void RegisterHttps(RegisterRequestModel model, RegisterDelegate cancelDelegate)
        {
            if (null == model) return;
            string requestUri = HttpConstant.REGISTER;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            bool isSuccess = true;
            if (ex != null) { cancelDelegate(false, ex); return; }
            string message;
            JObject array = CheckResponseData(result, out message, null);
            if (array == null)
            {
                ex = new Exception(message);
            }
            else if (array["status"].ToString() == "10503")
            {
                ex = new Exception("当前服务升级维护中，请稍后进行操作！");
            }
            else
            {
                isSuccess = (message == "操作成功");
            }
            cancelDelegate(isSuccess, ex);
        }

        public async void CancelAccountHttps(CancelAccountRequestModel model, CancelAccountDelegate cancelDelegate)
        {
            if (null == model) return;
            string requestUri = HttpConstant.DEREGISTER;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            bool isSuccess = true;
            if (ex != null) { cancelDelegate(false, ex); return; }
            string message = string.Empty;
            JObject array = null;
            // This method parses result itself instead of calling CheckResponseData, reading
            // message straight from the reply. A parse failure puts the exception text and the
            // request URI into message instead.
            try
            {
                array = JObject.Parse(result);
                message = array["message"]?.ToString();
            }
            catch (Exception e)
            {
                message = "响应数据校验：请求数据解析错误！，数据转换异常：" + e.Message + "，请求链接：" + requestUri;
            }
            // Every case except maintenance ends in the message check. So a parse failure or a
            // missing message gives isSuccess false, and here ex then carries that message.
            if (array != null && array["status"].ToString() == "10503")
            {
                ex = new Exception("当前服务升级维护中，请稍后进行操作！");
            }
            else
            {
                isSuccess = (message == "操作成功");
                if (!isSuccess)
                {
                    ex = new Exception(message);
                }
            }
            // The delegate receives (true, null) only when the message equals the success text.
            cancelDelegate(isSuccess, ex);
        }

        public async void SendMessCodeHttps(UserRequestModel model, string status, SendMessCodeDelegate sendMessCodeDelegate)
        {
            if (null == model) return;
            string requestUri = HttpConstant.SEND_MESS_CODE;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            bool isSuccess = true;
            // A transport error reaches the delegate as success true, with the caller's status
            // unchanged and a null exception; the error held in ex is not passed on.
            if (ex != null)
            {
                sendMessCodeDelegate(isSuccess, status, null);
                return;
            }
            string message;
            JObject array = CheckResponseData(result, out message, null);
            if (array == null)
            {
                ex = new Exception(message);
            }
            else if (array["status"].ToString() == "10503")
            {
                ex = new Exception("当前服务升级维护中，请稍后进行操作！");
            }
            else
            {
                // isSuccess never changes from true. Every parsed reply other than 10503 produces
                // an exception carrying the server message and replaces status with the reply's
                // status, so the caller must judge the outcome by status. For example, a reply
                // with status 10200 arrives as (true, "10200", exception).
                ex = new Exception(array["message"].ToString());
                status = array["status"].ToString();
            }
            sendMessCodeDelegate(isSuccess, status, ex);
        }

        public async void ResetPasswordHttps(UserRequestModel model, string status, ResetPasswordDelegate resetPasswordDelegate)
        {
            if (null == model) return;
            string requestUri = HttpConstant.UPDATE_PWD_BY_CODE;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            bool isSuccess = true;
            // Mirrors SendMessCodeHttps for the reset-by-code endpoint. A transport error gives
            // (true, original status, null), and any parsed reply other than 10503 replaces status
            // and sets ex to the server message.
            if (ex != null)
            {
                resetPasswordDelegate(isSuccess, status, null);
                return;
            }
            string message;
            JObject array = CheckResponseData(result, out message, null);
            if (array == null)
            {
                ex = new Exception(message);
            }
            else if (array["status"].ToString() == "10503")
            {
                ex = new Exception("当前服务升级维护中，请稍后进行操作！");
            }
            else
            {
                ex = new Exception(array["message"].ToString());
                status = array["status"].ToString();
            }
            resetPasswordDelegate(isSuccess, status, ex);
        }
    }
}
