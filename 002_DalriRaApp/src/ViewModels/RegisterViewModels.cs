/*
 * Backs the registration page. RegisterHandle runs ValidationDatas and, only when every rule
 * passes, builds a RegisterRequestModel with the MD5-hashed password and the device info, then
 * sends it through UserHttp. The reply reaches the callback named LoginCallBack. On error it pops
 * the custom modal and shows a friendly toast on the main thread; on success it pops back to the
 * previous page. Validation stops at the first failed rule and shows that rule's message through
 * AlertUtils.
 */
using System;
using System.Text.RegularExpressions;
using DalriRa.App.CommonUtils;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class RegisterViewModels : BaseViewModels
    {

        /// <summary>
        /// Bound to the form. Username is the account, Name the display name, Password and
        /// Password1 the two password entries, and Phone the phone number.
        /// </summary>
        public DalriRa.App.Models.Register pageModel { get; set; }

        public RegisterViewModels()
        {
            pageModel = new DalriRa.App.Models.Register();
        }

        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }

        public SafeCommand RegisterCommand
        {
            get
            {
                return new SafeCommand(RegisterHandle);
            }
        }

        private void RegisterHandle(object param)
        {
            bool result = ValidationDatas();
            if (!result) return;

            // Only the hash of Password goes into the request. Password1 is used solely for the
            // match check.
            var model = new RegisterRequestModel()
            {
                userAccount = pageModel.Username,
                userName = pageModel.Name,
                UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo(),
                password = EncryptUtilsProxy.GetInstance().EncryptByMD5(pageModel.Password),
                phoneNumber = pageModel.Phone,
            };

            // Not awaited. The result is delivered to LoginCallBack below.
            UserHttp.GetInstance().RegisterHttps(model, LoginCallBack);
        }

        /// <summary>
        /// Only ex decides the branch; isSuccess is not read.
        /// </summary>
        private void LoginCallBack(bool isSuccess, Exception ex)
        {
            if (ex != null)
            {
                var message = UtilsForViewModels.GetFriendlyTips((Exception)ex);

                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModal.CrossModalViewFactory.Current.PopCustomModal();
                    AppNatureProxy.GetInstance().ToastShow(message);
                });

            }
            else
            {
                Pop(true);
            }
        }

        /// <summary>
        /// Checks run in order and return at the first failure: account, password, confirmation,
        /// match, strength, name, phone.
        /// </summary>
        private bool ValidationDatas()
        {
            //账号验证
            if (string.IsNullOrEmpty(pageModel.Username))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("账号不能为空"));
                return false;
            }
            if (pageModel.Username.Length > 30)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("账号不能超过30个字符"));
                return false;
            }

            // 密码验证
            if (string.IsNullOrEmpty(pageModel.Password))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("密码不能为空"));
                return false;
            }

            // 密码长度小于6位或者大于30位
            if (pageModel.Password.Length > 30 || pageModel.Password.Length < 6)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("密码必须在6~30个字符之间"));
                return false;
            }

            // 检查二次输入
            if (string.IsNullOrEmpty(pageModel.Password1))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("二次确认密码不能为空"));
                return false;
            }

            // 密码长度小于6位或者大于30位
            if (pageModel.Password1.Length > 30 || pageModel.Password1.Length < 6)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("二次确认密码必须在6~30个字符之间"));
                return false;
            }

            // 检查输入密码和二次密码
            if (!UtilsForViewModels.ComparePassword(pageModel.Password, pageModel.Password1))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("秘密和二次输入确认密码错误"));
                return false;
            }

            //检查密码强弱
            if (!Regex.IsMatch(pageModel.Password, @"^[a-zA-Z](?![a-zA-Z]+$)[0-9A-Za-z]{5,}$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("密码为数字、字母组合(字母开头)且长度不小于6个字符"));
                return false;
            }

            // 姓名验证
            if (string.IsNullOrEmpty(pageModel.Name))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("用户名不能为空"));
                return false;
            }

            if (pageModel.Name.Length > 30)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("用户名不能超过30个字符"));
                return false;
            }

            //电话号码验证
            if (string.IsNullOrEmpty(pageModel.Phone))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("电话号码不能为空"));
                return false;
            }
            // 检查电话号码正确性
            if (!Regex.IsMatch(pageModel.Phone, @"^1\d{10}$|^(0\d{2,3}-?|\(0\d{2,3}\))?[1-9]\d{4,7}(-\d{1,8})?$"))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("电话号码输入有误"));
                return false;
            }

            return true;
        }
    }
}
