/*
 * Backs the settings screen. It exposes the signed-in user's name and company, the app version and
 * the login host, plus commands for logout, phone contact, error reporting, copying the host and
 * manual update. GetInStance lazily creates a shared instance, and the public constructor can
 * still be used directly. Logout asks for confirmation, shows a modal and sends the token and
 * device info through UserHttp. CallBackLogoutMessage then clears the stored Userid and Token and
 * returns to a fresh login page, except when the request failed for user type 1.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Config;
using DalriRa.App.CrossModal;
using DalriRa.App.FormViews;
using DalriRa.App.Gestures;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Plugin.Connectivity;
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using RelativeLayout = Xamarin.Forms.RelativeLayout;

namespace DalriRa.App.ViewModels
{
    public class SettingViewModel : BaseViewModels
    {
        /// <summary>
        /// Holds the instance that GetInStance creates on its first call; later calls return that
        /// same instance.
        /// </summary>
        private static SettingViewModel _settingViewModel;
        /// <summary>
        /// True when any offline map package reports IsUpdate. It is set only in the constructor.
        /// </summary>
        public bool VisibleOrNot { get; private set; }
        public string VersionName
        {
            get
            {
                // Read again on every access and prefixed with "V ".
                return "V " + AppNatureProxy.GetInstance().GetAppNature().VersionName;
            }
        }
        public string WebAddress
        {
            get
            {
                return AppVersionConfig.HOST;
            }
        }
        public string Name { get; private set; }
        public string BelongCompany { get; private set; }

        public string UpdateModelType { get; private set; }
        public static SettingViewModel GetInStance()
        {
            return _settingViewModel ?? (_settingViewModel = new SettingViewModel());
        }
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(SettingViewModel));

        /// <summary>
        /// 退出登录
        /// </summary>
        public SafeCommand LogoutCommand { get { return new SafeCommand(LogoutHandle, true); } }

        public SettingViewModel()
        {
            // Name and company come from the restored user entity at construction and are not
            // refreshed afterwards.
            var user = UserDataBLL.GetInstance().RestorEntity();
            Name = user.RealName;
            BelongCompany = user.ShortCompanyName;

            //检查离线地图更新信息
            var mapService = DependencyService.Get<IOfflineMap>();
            var offlinePackage = mapService.Current;
            // Any returns true as soon as one package has IsUpdate set. Otherwise VisibleOrNot
            // keeps its default of false.
            if (offlinePackage.Any(o => o.IsUpdate))
            {
                VisibleOrNot = true;
            }
        }
        private async void LogoutHandle(object parameter)
        {
            try
            {
                // User type 1 must be online to log out. Other types skip the connectivity check.
                int userType = Convert.ToInt32(SharedPreferencesProxy.GetInstance().GetFunc("UserType"));
                if (userType == 1)
                {
                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        await Application.Current.MainPage.DisplayAlert("警告", "请在有网络的状态下退出，否则在其它设备上无法正常登陆", "确定");
                        return;
                    }
                }
                // Declining the confirmation returns before the modal is shown or any request is
                // sent.
                bool alert = await Application.Current.MainPage.DisplayAlert("提示", "是否退出账号?", "是", "否");
                if (!alert)
                    return;
                CrossModalViewFactory.Current.PushCustomModal(" 退出登录...", 160, 100);
                // The stored token and the current device info identify the session to end.
                UserRequestModel model = new UserRequestModel
                {
                    Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                    UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo(),
                };
                UserHttp.GetInstance().UserLogout(model, CallBackLogoutMessage);
            }
            catch (Exception ex)
            {
                string msg = "method: LogoutHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public void CallBackLogoutMessage(bool success, Exception ex)
        {
            try
            {
                // On failure, the modal is closed and the friendly message is shown on the main
                // thread. User type 1 then stops here and keeps Userid and Token, while other
                // types fall through to the local logout.
                if (ex != null)
                {
                    string message = UtilsForViewModels.GetFriendlyTips(ex);
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        CrossModalViewFactory.Current.PopCustomModal();
                        AppNatureProxy.GetInstance().ToastShow(message, false);
                    });
                    int userType = Convert.ToInt32(SharedPreferencesProxy.GetInstance().GetFunc("UserType"));
                    if (userType == 1)
                    {
                        return;
                    }
                }
                // Userid and Token are removed even when the server call failed, for user types
                // other than 1.
                SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
                SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    // A fresh LoginViewModels is bound before navigating to the root, and the same
                    // page is then passed to ClearBean.
                    LoginPage loginPage = BeanFactory.Instance().GetBean<LoginPage>(typeof(LoginPage));
                    loginPage.Content.BindingContext = new LoginViewModels();
                    PopToRoot(loginPage);
                    BeanFactory.Instance().ClearBean<LoginPage>(loginPage);
                });
            }
            catch (Exception e)
            {
                // If the local logout throws, the modal is still closed before the error is
                // logged.
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                string msg = "method:CallBackLogoutMessage, details:ex:" + e.Message;
                Logger.Logger_Error(new Exception(msg, e));
            }
        }

        /// <summary>
        /// 关闭页面
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle, true);
            }
        }

        /// <summary>
        /// 联系我们
        /// </summary>
        public SafeCommand TappingContactCommand
        {
            get
            {
                return new SafeCommand(Tapping_Handle, true);
            }
        }

        /// <summary>
        /// 异常上报
        /// </summary>
        public SafeCommand LongPressingContactCommand
        {
            get
            {
                return new SafeCommand(LongPressing_Handle, true);
            }
        }
        /// <summary>
        /// 长按列表，导航到异常上报
        /// </summary>
        private void LongPressing_Handle(Object sender)
        {
            ExceptionReportPage exceptionReportPage = BeanFactory.Instance().GetBean<ExceptionReportPage>(typeof(ExceptionReportPage));
            Push(exceptionReportPage, true);
        }

        /// <summary>
        /// 单击拨打电话
        /// </summary>
        private void Tapping_Handle(Object sender)
        {
            // The tapped view must be a RelativeLayout whose third child is the Label holding the
            // number. If that child is not a Label, nothing is dialed. For example, the text 12345
            // becomes the URI tel:12345.
            Xamarin.Forms.RelativeLayout o = (sender as TapEventArgs).Sender as Xamarin.Forms.RelativeLayout;
            var child = o.Children[2] as Label;

            if (child != null)
            {
                string p = "tel:" + child.Text;
                Uri uri = new Uri(p);
                // OpenAsync is not awaited, so the handler returns without waiting for the launch.
                Launcher.OpenAsync(uri);
            }

        }
        /// <summary>
        /// 升级
        /// </summary>
        public void Update()
        {
            // Returns early when isFastDoubleClick(900) reports a repeated tap. Otherwise it
            // starts a manual update.
            if(ClickUtils.isFastDoubleClick(900)) return;
            UpdateModelType = AppConfigRequestModel.MANUAL_UPDATE;
            UpdateManageUtils.getInstance().Update(UpdateModelType);
        }
        public SafeCommand LongPressingWebAddressCommand
        {
            get
            {
                return new SafeCommand(LongPressingWebAddress, true);
            }
        }
        /// <summary>
        /// 长按网址
        /// </summary>
        private void LongPressingWebAddress(Object sender)
        {
            // The toast appears only when OnClickCopy reports success.
            if (AppNatureProxy.GetInstance().OnClickCopy(AppVersionConfig.HOST))
            {
                AlertUtils.DisplayAlert(new CommonUtils.DisplayToastOptionModel("登录网址已复制到剪贴板",false));
            }
        }
    }
}
