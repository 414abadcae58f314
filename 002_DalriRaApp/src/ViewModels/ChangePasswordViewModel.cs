/*
 * Backs the change-password screen by validating the old, new and confirmation passwords in
 * PasswordEntity, then sending the MD5-hashed new password with the saved token through UserHttp.
 * The old password is checked against the password saved in shared preferences when the view model
 * was built, not against the server. Each failed rule writes its own message and red color into
 * PasswordEntity, so the view shows only the first rule that failed. The outcome arrives in
 * ChangePasswordCallBack. On success the saved user id and token are removed and navigation
 * returns to a fresh login page. On error a friendly alert is shown.
 */
using System;
using System.Text.RegularExpressions;
using DalriRa.App.BLL;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Xamarin.Forms;
using ILogger = DalriRa.App.Log.ILogger;
using LoggerFactory = DalriRa.App.Log.LoggerFactory;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public class ChangePasswordViewModel : BaseViewModels
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(LoginViewModels));

        /// <summary>
        /// Set when the page was opened from the login flow. The login callback has already saved a
        /// token by then, so FinishHandle removes that token when the user backs out.
        /// </summary>
        private readonly bool IsPushFromLogin;

        public string LoginPassword { get; set; }

        public ChangePasswordModel PasswordEntity { get; set; }
        /// <summary>
        /// Each read builds a new SafeCommand around the FinishHandle defined below.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }

        public SafeCommand  SubmitPasswordCommand
        {
            get { return new SafeCommand(SubmitChangedPasswordHandle); }
        }

        public ChangePasswordViewModel(bool isPushFromLogin)
        {
            IsPushFromLogin = isPushFromLogin;
            PasswordEntity = new ChangePasswordModel();
            // Starts as the neutral grey rule hint. ValidatePassword replaces both the text and
            // the color on failure.
            PasswordEntity.AlertMesssage = "密码为数字、字母组合(字母开头)且长度不小于6个字符";
            PasswordEntity.AlertMessageColor = Color.FromHex("#C1C0C3");
            // Read once here and used as the reference value when the user types the old password.
            LoginPassword = SharedPreferencesProxy.GetInstance().GetFunc("Password");
        }

        /// <summary>
        /// Checks the rules in a fixed order and returns at the first failure: empty fields, wrong
        /// old password, weak new password, new equal to old, confirmation mismatch. It returns
        /// true only when every check passes.
        /// </summary>
        private bool ValidatePassword()
        {
            if (string.IsNullOrEmpty(PasswordEntity.OldPassword) ||
                string.IsNullOrEmpty(PasswordEntity.NewPassword) ||
                string.IsNullOrEmpty(PasswordEntity.EnsureNewPassword))

            {
                PasswordEntity.AlertMesssage = "密码不能为空";
                PasswordEntity.AlertMessageColor = Color.Red;
                return false;
            }
            if (!UtilsForViewModels.ComparePassword(LoginPassword, PasswordEntity.OldPassword))
            {
                PasswordEntity.AlertMesssage = "原密码错误";
                PasswordEntity.AlertMessageColor = Color.Red;
                return false;
            }
            // The first character must be a letter. The lookahead rejects names where the rest is
            // only letters. Five or more letters or digits must follow, for at least six
            // characters in all. Examples: "abc123" and "a12345" pass. "abcdef" fails because it
            // is all letters, "1abcde" fails because it starts with a digit, and "a1234" fails
            // because it is too short.
            if (!Regex.IsMatch(PasswordEntity.NewPassword, @"^[a-zA-Z](?![a-zA-Z]+$)[0-9A-Za-z]{5,}$"))
            {
                PasswordEntity.AlertMesssage = "密码为数字、字母组合(字母开头)且长度不小于6个字符 ";
                PasswordEntity.AlertMessageColor = Color.Red;
                return false;
            }
            if (UtilsForViewModels.ComparePassword(PasswordEntity.OldPassword, PasswordEntity.NewPassword))
            {
                PasswordEntity.AlertMesssage = "原密码和新密码相同";
                PasswordEntity.AlertMessageColor = Color.Red;
                return false;
            }
            if (!UtilsForViewModels.ComparePassword(PasswordEntity.NewPassword, PasswordEntity.EnsureNewPassword))
            {
                PasswordEntity.AlertMesssage = "两次输入的新密码不一致";
                PasswordEntity.AlertMessageColor = Color.Red;
                return false;
            }
            return true;
        }

        /// <summary>
        /// An async void handler. Exceptions raised inside the try are logged rather than surfaced.
        /// When offline it shows an alert and returns before any validation runs.
        /// </summary>
        private async void SubmitChangedPasswordHandle(object param)
        {
            try
            {
                if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                {
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("警告", "当前没有网络不能修改密码", "取消");
                    return;
                }

                bool result = ValidatePassword();
                if (!result)
                {
                    return;
                }

                // The token comes from shared preferences. Only the hashed new password is sent;
                // the old password never leaves the device.
                UserRequestModel model = new UserRequestModel()
                {
                    Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                    Password = EncryptUtilsProxy.GetInstance().EncryptByMD5(PasswordEntity.NewPassword),
                };
                // Not awaited. The result is delivered later to ChangePasswordCallBack.
                UserHttp.GetInstance().ChangePasswordHttps(model, ChangePasswordCallBack);
            }
            catch (Exception ex)
            {
                string msg = "method:SubmitChangedPasswordHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Only ex decides the branch; isSuccess is not read.
        /// </summary>
        private async void ChangePasswordCallBack(bool isSuccess, Exception ex)
        {
            if (ex != null)
            {
                string message = UtilsForViewModels.GetFriendlyTips((Exception)ex);
                await Application.Current.MainPage.DisplayAlert("警告", message, "确定");
                // Matched as a substring of the friendly message. On that case the stored session
                // is dropped, so the next screen needs a fresh login.
                if (message.Contains("重新登录"))
                {
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
                }
            }
            else
            {
                // 删除SP 用户id和token 
                SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
                SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                AppNatureProxy.GetInstance().ToastShow("密码修改成功！");

                // The login page comes from BeanFactory and gets a new LoginViewModels. That
                // constructor reloads the saved username and password and removes any token.
                LoginPage loginPage = BeanFactory.Instance().GetBean<LoginPage>(typeof(LoginPage));
                loginPage.Content.BindingContext = new LoginViewModels();
                PopToRoot(loginPage);
            }
        }

        /// <summary>
        /// Goes back one page on the main thread. When opened from login it first drops the token
        /// so no session survives the back navigation.
        /// </summary>
        private void FinishHandle(object param)
        {
            if (IsPushFromLogin) SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
            Device.BeginInvokeOnMainThread(() =>
            {
                Pop(true);
            });
        }
    }
}
