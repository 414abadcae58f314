/*
 * Checks the server for a newer app version, then refreshes local configuration metadata and
 * linkage-rule data. Update builds the request and records the update mode. AppVersionCallBack
 * receives the reply and, on automatic checks for versions not marked as forced, starts silent
 * metadata and rule downloads. It then compares version codes on the main thread and shows either
 * an optional or a forced update dialog. Metadata results flow through ConfigHttpDelegate into
 * HandleAppUpGrade. UpdateModelType is state shared between calls: it is written by Update and
 * read by the callback, so the callback always reflects the most recent Update call.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.CrossModal;
using DalriRa.App.DAL;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using LocalNotify;
using LocalNotify.Model;
using Plugin.Connectivity;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class UpdateManageUtils
    {
        /// <summary>
        /// Upgrade business object; HandleAppUpGrade uses it to update the configuration database.
        /// </summary>
        private readonly IAppUpGradeBLL dbUpgradeBll = AppUpGradeBLL.getInstance();
        private static UpdateManageUtils _instance;
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(UpdateManageUtils));
        /// <summary>
        /// Type passed to the latest Update call. AppVersionCallBack reads it to decide on the
        /// silent data refresh, whether to suppress the maintenance error, and whether to toast
        /// when the app is already current.
        /// </summary>
        private string UpdateModelType;

        /// <summary>
        /// Creates the instance on the first call and returns that same instance afterwards.
        /// </summary>
        public static UpdateManageUtils getInstance()
        {
            if (_instance == null)
                _instance = new UpdateManageUtils();
            return _instance;
        }

        /// <summary>
        /// Reads a comma-separated list of version codes from preferences. Returns true only when
        /// one entry equals the running app's version code as a string. Example: stored "12,15"
        /// with installed version 15 splits into ["12","15"] and returns true. Version 14, or an
        /// empty or missing value, returns false. Because entries are compared as strings, spaces
        /// around the commas would prevent a match.
        /// </summary>
        public static bool CheckForceUpdating()
        {
            var host = SharedPreferencesProxy.GetInstance().GetFunc("ForceUpdatingVersion");
            if (string.IsNullOrEmpty(host))
            {
                return false;
            }
            var versionCode = AppNatureProxy.GetInstance().GetAppNature().VersionCode.ToString();
            var findAny = host.Split(',').ToList().Any(x => x.Equals(versionCode));
            if (!findAny)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// If the local metadata does not match the server version, it downloads the configuration
        /// and lets ConfigHttpDelegate finish the upgrade. Otherwise it calls HandleAppUpGrade
        /// directly, so the upgrade steps run on both paths.
        /// </summary>
        private async void VersionRequestBack()
        {
            if (!MetaDataUtils.CheckMatchMetaData())
            {
 
                AppConfigRequestModel requestModel = new AppConfigRequestModel
                {
                    ConfigVersion = Convert.ToInt32(MetaDataUtils.WebMetaVersionCode),
                    UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo()
                };
                ConfigHttp.GetInstance().DownloadConfig(requestModel, this.ConfigHttpDelegate);
            }
            else
            {
                this.HandleAppUpGrade();
            }
        }

        //更新版本
        private async void RuleVersionRequestBack()
        {
            // Requests linkage-rule data at the server rule version with no local match check
            // first. RuleHttpDelegate only logs the outcome and does not run HandleAppUpGrade.
            AppConfigRequestModel requestModel = new AppConfigRequestModel
            {
                UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo(),
                ConfigVersion = Convert.ToInt32(LinkingRuleDataUtils.WebRuleVersionCode)
            };
            LinkingRuleHttp.GetInstance().DownloadRule(requestModel, RuleHttpDelegate);
        }

        /// <summary>
        /// Launch mode 3 skips the configuration database update. Recording the version and the
        /// start-up initialization run in every mode, in that order.
        /// </summary>
        public void HandleAppUpGrade()
        {
            if (!LaunchModeUtils.GetOpenAppLaunMode().Equals(3))
            {
                //更新配置库文件
                this.dbUpgradeBll.UpdateDataManager();
            }
            //更新版本
            LaunchModeUtils.UpdateVersion();
            UtilsForViewModels.InitialAtStart();
        }

        /// <summary>
        /// On a download error, logs it and then quits the app on the main thread with a friendly
        /// message, so a failed metadata download ends the session. On success, sends a type-4 user
        /// log with the old and new metadata versions, then completes the upgrade through
        /// HandleAppUpGrade.
        /// </summary>
        private async Task ConfigHttpDelegate(System.Exception ex, int curVersion)
        {
            if (ex != null)
            {
                String message = UtilsForViewModels.GetFriendlyTips(ex);
                string msg = string.Format("method:ConfigHttpDelegate, details:message:{0}, curVersion:{1}, ex:{2}", message, curVersion, ex.Message);
                Logger.Logger_Error(new System.Exception(msg, ex));
                Device.BeginInvokeOnMainThread(() =>
                {
                    QuitAppService.GetInstance(message).QuitApplication();

                });
                return;
            }
            UserLogRequestModel requestModel = new UserLogRequestModel();
            requestModel.Type = 4;
            requestModel.UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo();
            string updateVersionStr = SharedPreferencesProxy.GetInstance().GetFunc("MetaDataVersion");
            // A missing stored version is logged as 0. For example, curVersion 3 with stored "5"
            // logs "3-->5", and with nothing stored it logs "3-->0".
            int updateVersion = !string.IsNullOrEmpty(updateVersionStr) ? Convert.ToInt16(updateVersionStr) : 0;
            requestModel.Info = "元数据版本更新信息：" + curVersion + "-->" + updateVersion;
            UserLogHttp.GetInstance().SendUserActionLog(requestModel);
            this.HandleAppUpGrade();
        }
        //更新版本
        private async Task RuleHttpDelegate(System.Exception ex, string curVersion)
        {
            // Errors here are only logged and the app keeps running, unlike the config path. On
            // success the stored rule version is appended as text, which may be null or empty.
            if (ex != null)
            {
                String message = UtilsForViewModels.GetFriendlyTips(ex);
                string msg = "method:ruleHttpDelegate, details:message:" + message + ", curVersion:" + curVersion + ", ex:" + ex.Message;
                Logger.Logger_Error(new System.Exception(msg, ex));
                return;
            }
            UserLogRequestModel requestModel = new UserLogRequestModel();
            requestModel.Type = 4;
            requestModel.UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo();
            string updateVersionStr = SharedPreferencesProxy.GetInstance().GetFunc("RuleDataVersion");

            requestModel.Info = "联动数据版本更新信息：" + curVersion + "-->" + updateVersionStr;
            UserLogHttp.GetInstance().SendUserActionLog(requestModel);
        }

        /// <summary>
        /// Initializes the configuration database, then runs an automatic update check.
        /// </summary>
        public void InitLoadingDatas()
        {
            DataApp.InitCongigDb();
            Update(AppConfigRequestModel.AUTO_UPDATE);
        }

        /// <summary>
        /// Only automatic checks send the stored token; manual checks send null. The project list
        /// is attached as Params. Exceptions while building or sending the request are logged and
        /// not rethrown.
        /// </summary>
        public void Update(string type)
        {
            try
            {
                AppConfigRequestModel requestModel = new AppConfigRequestModel()
                {
                    UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo(),
                    Token = type == AppConfigRequestModel.AUTO_UPDATE ? SharedPreferencesProxy.GetInstance().GetFunc("Token") : null,
                    Params = ProjectBLL.GetInstance().GetProjectListUploadRequestModel()
                };
                // Set before the request is sent so that the callback sees this call's type.
                this.UpdateModelType = type;
                UpateHttp.GetInstance().VersionUpdateRequest(requestModel, this.AppVersionCallBack);
            }
            catch (System.Exception ex)
            {
                string msg = "method:UpdateForUpdateApp, details:type:" + type + ", ex:" + ex.Message + " Update app failed";
                Logger.Logger_Error(new System.Exception(msg, ex));
            }
        }

        private void AppVersionCallBack(AppInfo result, System.Exception ex)
        {
            try
            {

                // The silent data refresh runs before the error check, so on automatic checks it
                // runs even when the version request itself failed.
                if (!CheckForceUpdating())
                {
                    // 非更新版本的非强制更新则静默更新元数据、联动数据
                    if (this.UpdateModelType == AppConfigRequestModel.AUTO_UPDATE)
                    {
                        VersionRequestBack();
                        RuleVersionRequestBack();
                    }
                }
                if (ex != null)
                {
                    // On automatic checks, an error whose friendly text equals the maintenance
                    // message is cleared. Flow then continues as if successful, with whatever
                    // result holds.
                    if (this.UpdateModelType == AppConfigRequestModel.AUTO_UPDATE)
                    {
                        if (UtilsForViewModels.GetFriendlyTips(ex) == "当前服务升级维护中，请稍后进行操作！")
                        {
                            //服务升级 不跳出信息
                            ex = null;
                        }
                    }
                }
                // Any remaining error closes the custom modal and shows a toast on the main
                // thread, then is logged and the method returns.
                if (ex != null)//返回后台接口异常
                {
                    String message = UtilsForViewModels.GetFriendlyTips(ex);
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        CrossModalViewFactory.Current.PopCustomModal();
                        AppNatureProxy.GetInstance().ToastShow(message, false);
                    });
                    string msg = "method:AppVersionCallBackValue, details:result:" + ex.Message + " The application version update server returns error messages";
                    Logger.Logger_Error(new System.Exception(msg, ex));
                    return;
                }
                // All comparison and dialog work runs on the main thread. A null result ends
                // silently without any message.
                Device.BeginInvokeOnMainThread(() =>
                {
                    string description = "软件更新";
                    if (result == null)
                    {
                        return;
                    }
                    description = result.Description;
                    // Only a strictly higher server version proceeds. For example, server 20
                    // against installed 20 returns here, with a toast only when the check was
                    // manual.
                    if (result.VersionCode <= AppNatureProxy.GetInstance().GetAppNature().VersionCode)
                    {
                        if (this.UpdateModelType == AppConfigRequestModel.MANUAL_UPDATE)
                        {
                            AppNatureProxy.GetInstance().ToastShow("当前版本已是最新版本", false);
                        }
                        return;
                    };

                    //默认的弹窗方式
                    if (CheckForceUpdating())
                    {
                        this.ShowModalDialog(description, result);
                    }
                    else
                    {
                        this.ShowDialog(description, result);
                    }
                });

            }
            catch (System.Exception e)
            {
                string msg = "method:AppVersionCallBack, details:result:" + e.Message;
                Logger.Logger_Error(new System.Exception(msg, e));
            }
        }

        /// <summary>
        /// When a download is already in progress, the alert is skipped and action stays true, so
        /// logging and the download start without asking. On confirmation, sends a type-3 log from
        /// the old to the new version code. DoInBackground is called without await, so this method
        /// returns while the download is being started.
        /// </summary>
        public async void ShowDialog(string description, AppInfo appInfo)
        {
            bool action = true;
            if (!DownLoadManagerProxy.GetInstance().GetDownloadState())
            {
                action = await Application.Current.MainPage.DisplayAlert("软件更新", description, "确定", "取消");
            }
            if (action)
            {
                UserLogRequestModel requestModel = new UserLogRequestModel();
                requestModel.Type = 3;
                requestModel.UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo();
                requestModel.Info = "App版本升级信息：" + AppNatureProxy.GetInstance().GetAppNature().VersionCode.ToString() + "-->" + appInfo.VersionCode.ToString();
                UserLogHttp.GetInstance().SendUserActionLog(requestModel);
                this.DoInBackground(appInfo);
            }
        }
        //后台更新应用
        protected async Task DoInBackground(AppInfo appInfo)
        {
            // The work runs on a background task, and an unparsable FileSize leaves fileSize at 0.
            // On Android it registers notification id 1 in the shared zoneNotifyDic if absent and
            // posts a local notification before the download starts. The last UpdateApp argument
            // is false here, whereas the forced path passes true. Exceptions raised inside the
            // task are caught and logged.
            try
            {
                await Task.Factory.StartNew(() =>
                {
                    int fileSize = 0;
                    int.TryParse(appInfo.FileSize, out fileSize);
                    if (Device.RuntimePlatform == "Android")
                    {
                        int notificationId = 1;
                        if (!ConfigHttp.zoneNotifyDic.Keys.Contains(notificationId))
                            ConfigHttp.zoneNotifyDic.Add(notificationId, "0000000000000");
                        //后台下载App新版本
                        LocalNotifyModel localNotifyModel = new LocalNotifyModel()
                        {
                            NotificationId = notificationId,
                            Ticker = "版本更新",
                            Title = "版本正在后台更新",
                            Content = "点击查看",
                            Extra = "0000000000000",
                            Type = "2"
                        };
                        LocalNotification.PupNotification(localNotifyModel);
                    }
                    DownLoadManagerProxy.GetInstance().UpdateApp(appInfo.Url, fileSize, false);
                });
            }
            catch (System.Exception ex)
            {
                string msg = string.Format("method:DoInBackground, details:appInfo:{0}, ex:{1}", appInfo, ex.Message);
                Logger.Logger_Error(new System.Exception(msg, ex));
            }
        }

        /// <summary>
        /// Cancelling quits the app with a message, so a forced update cannot be declined. iOS
        /// shows an extra alert before starting. On platforms other than Android and iOS,
        /// confirming does nothing further.
        /// </summary>
        private async void ShowModalDialog(string description, AppInfo appInfo)
        {
            bool action = await Application.Current.MainPage.DisplayAlert("软件更新", description, "确定", "取消");
            if (!action)
            {
                String message = "当前版本不可用，请重启并更新至最新版本";
                QuitAppService.GetInstance(message).QuitApplication();
                return;
            }
            if (Device.RuntimePlatform == "Android")
            {
                this.StartUpdateApp(appInfo);
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                await Application.Current.MainPage.DisplayAlert("提示", "当前版本不可用，请务必选择“安装”，否则应用将不能正常使用", "确定");
                this.StartUpdateApp(appInfo);
            }
        }

        /// <summary>
        /// Sends a type-3 upgrade log, then starts the download on a background task with the last
        /// argument true. This path posts no notification, unlike DoInBackground.
        /// </summary>
        private async void StartUpdateApp(AppInfo appInfo)
        {
            UserLogRequestModel requestModel = new UserLogRequestModel();
            requestModel.Type = 3;
            requestModel.UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo();
            requestModel.Info = "App版本升级信息：" + AppNatureProxy.GetInstance().GetAppNature().VersionCode.ToString() + "-->" + appInfo.VersionCode.ToString();
            UserLogHttp.GetInstance().SendUserActionLog(requestModel);

            await Task.Factory.StartNew(() =>
            {
                int fileSize = 0;
                int.TryParse(appInfo.FileSize, out fileSize);
                DownLoadManagerProxy.GetInstance().UpdateApp(appInfo.Url, fileSize, true);
            });
        }
    }
}
