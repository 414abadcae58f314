/*
 * Drives the login page. LoginHandle checks the network and input, saves the entered credentials
 * to shared preferences, hashes the password with MD5, shows a "logging in" modal and hands the
 * request to UserHttp. LoginCallBack then stores the token and user type and tests the entered
 * password against the same strength rule used for registering and changing passwords. A weak
 * password offers an immediate change. Otherwise LoginAndPushToNext records the user id, resets
 * the user database, saves the user details and replaces the login page with the project list. The
 * remaining commands push the register, cancel-account and reset-password pages.
 */
using System;
using System.Text.RegularExpressions;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.CrossModal;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Xamarin.Forms;
using ILogger = DalriRa.App.Log.ILogger;
using LoggerFactory = DalriRa.App.Log.LoggerFactory;

namespace DalriRa.App.ViewModels
{
    public class LoginViewModels : BaseViewModels
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(LoginViewModels));

        /// <summary>
        /// Both business objects are shared singletons fetched once per view model.
        /// </summary>
        private readonly IUserBLL _userBll = UserBLL.GetInstance();
        private readonly IUserDataBLL _userDataBll = UserDataBLL.GetInstance();

        /// <summary>
        /// Prefills the form with the remembered username and password and removes any saved token,
        /// so a new login page never carries an old session.
        /// </summary>
        public LoginViewModels()
        {
            userLogin = new UserLogin()
            {
                Username = SharedPreferencesProxy.GetInstance().GetFunc("Username"),
                Password = SharedPreferencesProxy.GetInstance().GetFunc("Password"),
            };
            SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
        }

        public UserLogin userLogin { get; set; }

        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }

        public SafeCommand LoginCommand
        {
            get
            {
                return new SafeCommand(LoginHandle);
            }
        }

        private void LoginHandle(object parameter)
        {
            try
            {

                //check network
                if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                {
                    AppNatureProxy.GetInstance().ToastShow("当前没有网络不能登录");
                    return;
                }

                userLogin.UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo();

                if (string.IsNullOrEmpty(userLogin?.Password) || string.IsNullOrEmpty(userLogin.Username))
                {
                    AppNatureProxy.GetInstance().ToastShow("用户名或密码不能为空");
                    return;
                }
                
                // Writes "true" under the RememberUser key (value first, key second), which the
                // branch below reads to decide whether the credentials are kept.
                SharedPreferencesProxy.GetInstance().SetFunc("true", "RememberUser");
                // Input made only of spaces skips the saving step but still goes on to the login
                // request.
                if (!"".Equals(userLogin.Username.Trim()) && !"".Equals(userLogin.Password.Trim()))
                {
                    if (SharedPreferencesProxy.GetInstance().GetFunc("RememberUser") != null && SharedPreferencesProxy.GetInstance().GetFunc("RememberUser").Equals("true"))
                    {
                        SharedPreferencesProxy.GetInstance().SetFunc(userLogin.Username.Trim(), "Username");
                        // The trimmed plain password saved here is what ChangePasswordViewModel
                        // later reads as LoginPassword.
                        SharedPreferencesProxy.GetInstance().SetFunc(userLogin.Password.Trim(), "Password");
                    }
                    else
                    {
                        SharedPreferencesProxy.GetInstance().RemoveFunc("Username");
                        SharedPreferencesProxy.GetInstance().RemoveFunc("Password");
                    }
                }

                // Hashes userLogin.Password as entered, without the trimming applied to the saved
                // copy.
                string encryptedPass = EncryptUtilsProxy.GetInstance().EncryptByMD5(userLogin.Password);

                // This modal stays up until LoginCallBack or the methods it calls pop it on their
                // way out.
                CrossModalViewFactory.Current.PushCustomModal(" 登录中...");

                var model = new UserRequestModel()
                {
                    Password = encryptedPass,
                    Username = userLogin.Username,
                    UserDeviceInfo = userLogin.UserDeviceInfo
                };

                // Asynchronous. The outcome arrives in LoginCallBack.
                UserHttp.GetInstance().UserLogin(model, LoginCallBack);
            }
            catch (Exception ex)
            {
                string err = "method: LoginHandle, details:userLogin:" + userLogin.Username + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(err, ex));
            }
                
        }

        /// <summary>
        /// May run off the UI thread, so the error path and LoginAndPushToNext wrap their UI work
        /// in Device.BeginInvokeOnMainThread. Any exception pops the modal and is logged with the
        /// user details.
        /// </summary>
        private void LoginCallBack(UserDetails userDetails, Exception ex)
        {
            try
            {
                if (ex != null)
                {
                    var message = UtilsForViewModels.GetFriendlyTips((Exception)ex);

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        CrossModalViewFactory.Current.PopCustomModal();
                        AppNatureProxy.GetInstance().ToastShow(message);
                    });

                }
                else
                {
                    // With neither an error nor details, the method returns at once and leaves the
                    // saved preferences unchanged.
                    if (userDetails == null) return;
                    SharedPreferencesProxy.GetInstance().RemoveFunc("notifyAccountDisLoggin");
                    SharedPreferencesProxy.GetInstance().SetFunc(userDetails.Token, "Token");
                    SharedPreferencesProxy.GetInstance().SetFunc(userDetails.Type.ToString(), "UserType");

                    // The same rule as in ChangePasswordViewModel, applied to the plain entered
                    // password. For example, "abcdef" counts as weak and leads to the change
                    // prompt.
                    if (!Regex.IsMatch(userLogin.Password, @"^[a-zA-Z](?![a-zA-Z]+$)[0-9A-Za-z]{5,}$"))
                    {
                        ChangeAlertAndPushToChangePsdPage(userDetails);
                    }
                    else
                    {
                        LoginAndPushToNext(userDetails);
                    }
                }
            }
            catch (Exception e)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });

                string err = string.Format("method: LoginCallBack, details:userDetails:{0}, ex:{1}", userDetails, e.Message);
                Logger.Logger_Error(new Exception(err, e));
            }
        }

        /// <summary>
        /// Pops the loading modal before asking. Choosing "later" re-pushes the modal, because
        /// LoginAndPushToNext pops it again. Choosing "now" opens the change-password page flagged
        /// as coming from login, so leaving it clears the token saved in LoginCallBack.
        /// </summary>
        private async void ChangeAlertAndPushToChangePsdPage(UserDetails userDetails)
        {
            try
            {
                CrossModalViewFactory.Current.PopCustomModal();

                bool isChange = await Application.Current.MainPage.DisplayAlert("提示", "登录密码为弱密码，是否修改密码?", "立即修改", "稍后修改");

                if (!isChange)
                {
                    CrossModalViewFactory.Current.PushCustomModal(" 登录中...");

                    LoginAndPushToNext(userDetails);
                    return;
                }

                ChangePasswordPage changePasswordPage = BeanFactory.Instance().GetBean<ChangePasswordPage>(typeof(ChangePasswordPage));
                changePasswordPage.IsPushFromLogin = true;
                Push(changePasswordPage, true);
            }
            catch (Exception e)
            {
                CrossModalViewFactory.Current.PopCustomModal();

                string err = string.Format("method: ChangeAlertAndPushToChangePsdPage, details:userDetails:{0}, ex:{1}", userDetails, e.Message);
                Logger.Logger_Error(new Exception(err, e));
            }
        }

        /// <summary>
        /// Saves the user id, closes the current user database connection and then initialises the
        /// one for this user. User details are saved and forecast info is fetched only when the
        /// stored id is not an empty string. The UI steps run last, on the main thread.
        /// </summary>
        private void LoginAndPushToNext(UserDetails userDetails)
        {
            SharedPreferencesProxy.GetInstance().SetFunc(userDetails.UserId, "Userid");
            _userBll.CloseConnection(false);
            _userBll.InitLoginUser(userDetails.UserId);
            if (!string.Empty.Equals(SharedPreferencesProxy.GetInstance().GetFunc("Userid")))
            {
                _userDataBll.SaveEntity(userDetails);
                UserDataBLL.GetInstance().GetFocastInfo();
            }
            UserBLL.GetInstance().InitInsightsDic();
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();

                ProjectListPage projectListPage = BeanFactory.Instance().GetBean<ProjectListPage>(typeof(ProjectListPage));
                LoginPage loginPage = BeanFactory.Instance().GetBean<LoginPage>(typeof(LoginPage));
                // The project list is inserted beneath the login page, then the login page is
                // popped. The project list ends on top without the login page left in the back
                // stack.
                Application.Current.MainPage.Navigation.InsertPageBefore(projectListPage, loginPage);
                Pop(false);
            });
        }

        public SafeCommand RegisterCommand
        {
            get
            {
                return new SafeCommand(RegisterHandle);
            }
        }

        /// <summary>
        /// Opens the register page taken from BeanFactory.
        /// </summary>
        private void RegisterHandle(object parameter)
        {
            RegisterPage registerPage = BeanFactory.Instance().GetBean<RegisterPage>(typeof(RegisterPage));
            Push(registerPage);
        }

        public SafeCommand CancelAccountCommand
        {
            get
            {
                return new SafeCommand(CancelAccountHandle);
            }
        }

        /// <summary>
        /// Opens the cancel-account page taken from BeanFactory.
        /// </summary>
        private void CancelAccountHandle(object parameter)
        {
            CancelAccountPage cancelAccountPage = BeanFactory.Instance().GetBean<CancelAccountPage>(typeof(CancelAccountPage));
            Push(cancelAccountPage);
        }

        public SafeCommand ResetPasswordCommand
        {
            get
            {
                return new SafeCommand(ResetPasswordHandle);
            }
        }

        /// <summary>
        /// Opens the reset-password page taken from BeanFactory. The method awaits nothing, so it
        /// runs synchronously.
        /// </summary>
        private async void ResetPasswordHandle(object parameter)
        {
            ResetPasswordPage page = BeanFactory.Instance().GetBean<ResetPasswordPage>(typeof(ResetPasswordPage));
            Push(page);
        }
    }
}
