/*
 * Lets the user cancel their account. The cancel command checks that a username and password were
 * entered, hashes the password with MD5 through the encryption proxy, and sends the request with
 * device info through the user HTTP client. The client reports back through CancelAccountCallBack,
 * which shows a toast on the main thread and, on success, pops the page one second later.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.HttpClients;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using System;
using System.Security.Cryptography;
using System.Threading;
using Xamarin.Forms;


namespace DalriRa.App.ViewModels
{
    public class CancelAccountViewModels : BaseViewModels
    {
        /// <summary>
        /// 绑定属性定义
        /// </summary>
        public CancelAccount pageModel { get; set; }


        /// <summary>
        /// 构造函数
        /// </summary>
        public CancelAccountViewModels()
        {
            pageModel = new CancelAccount();
        }
        /// <summary>
        /// Each read of this property builds a new SafeCommand around the inherited FinishHandle.
        /// </summary>
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand CancelAccountCommand => new SafeCommand(CancelAccountHandle);

        /// <summary>
        /// 点击注销按钮的响应函数
        /// </summary>
        /// <param name="param"></param>
        private void CancelAccountHandle(object param)
        {
            // Stops before any hashing or network call when a field is empty; ValidationDatas has
            // already shown the alert.
            if (!ValidationDatas()) return;

            // The password is sent as its MD5 hash, not as the typed text.
            var requestModel = new CancelAccountRequestModel()
            {
                UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo(),
                Username = pageModel.Username,
                Password = EncryptUtilsProxy.GetInstance().EncryptByMD5(pageModel.Password)
            };
            UserHttp.GetInstance().CancelAccountHttps(requestModel, CancelAccountCallBack);
        }
        /// <summary>
        /// 回调函数
        /// </summary>
        private void CancelAccountCallBack(bool isSuccess, Exception ex)
        {
            // An exception takes precedence over the success flag. When ex is null and isSuccess
            // is false, nothing is shown.
            if (ex != null)
            {
                var message = UtilsForViewModels.GetFriendlyTips(ex);
                // The toast is posted to the main thread so it runs on the UI thread whatever
                // thread invokes this callback.
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });
            }
            else if (isSuccess)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow("操作成功", false);
                });
                // One-shot timer: it is due after 1000 ms and its period is Timeout.Infinite, so
                // Pop runs once and the success toast is shown first.
                var timer = new Timer((state) => 
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Pop();
                    });
                }, null, 1000, Timeout.Infinite);
            }

        }

        /// <summary>
        /// Username is checked before password, so only the first missing field is reported.
        /// Returns true only when both are non-empty.
        /// </summary>
        private bool ValidationDatas()
        {
            if (string.IsNullOrEmpty(pageModel.Username))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("账号不能为空"));
                return false;
            }
            else if(string.IsNullOrEmpty(pageModel.Password))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("密码不能为空"));
                return false;
            }

            return true;
        }
    }
}
