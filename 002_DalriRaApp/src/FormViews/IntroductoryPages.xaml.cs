/*
 * Decides at construction whether to show an introductory page or to reuse the waiting screen of
 * UpGradeWaiting, based on stored preferences and the entry mode. In Auto mode, each appearance
 * initialises the config database and then either checks updates offline or loads data on a
 * background task. On Android it also handles taps on local notifications: type "1" unwinds
 * navigation and opens the map page for a project, and type "2" restores the download progress
 * dialog. The enter button can play an intro video; otherwise it continues into the app and
 * records whether configuration had finished, which decides what the next launch shows.
 */
using System;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;

using Plugin.Connectivity;
using LocalNotify;
using DalriRa.App.BLL;
using DalriRa.App.HttpClients;
using DalriRa.App.Models;

namespace DalriRa.App.FormViews
{
    public partial class IntroductoryPages : BaseContentPage
    {
        /// <summary>
        /// In Manual mode, appearing does no loading and entering just pops this page.
        /// </summary>
        EntryModeEnum _initType;

        /// <summary>
        /// _initType must be set before IsShowIntroductionPage runs, because that check reads it.
        /// </summary>
        public IntroductoryPages(EntryModeEnum initType = EntryModeEnum.Auto)
        {
            _initType = initType;
            //如果未显示过
            if (IsShowIntroductionPage())
            {
                InitializeComponent();
                BindingContext = new IntroductoryPageViewModel();

                // In Auto mode ConfirmEntry is filled, so later launches keep showing this page
                // until entry removes the key.
                if (initType == EntryModeEnum.Auto)
                {
                    //确定进入设置为空
                    SharedPreferencesProxy.GetInstance().SetFunc("NOT_CONFIRM", "ConfirmEntry");
                }
            }
            else
            {
                //标记为确认进入页面
                App.isPushPage = true;
                // Instead of the introduction, the content of a new UpGradeWaiting page is
                // borrowed as this page's content.
                Content = new UpGradeWaiting().Content;
            }
        }

        /// <summary>
        /// 进入App界面更新
        /// </summary>
        protected override void OnAppearing()
        {
            if (_initType == EntryModeEnum.Manual) return;
            if (Device.RuntimePlatform == "Android")
            {
                // The static handler is removed before being added, so repeated appearances leave
                // it subscribed only once.
                LocalNotification.LocalService.NotyOpenCommand -= LocalService_NotyOpenCommand;
                LocalNotification.LocalService.NotyOpenCommand += LocalService_NotyOpenCommand;
            }
            InitialPage();
        }

        //推送消息自动跳入
        public static void LocalService_NotyOpenCommand(object sender, LocalNotify.EventHandle.NotyOpenEventArgs e)
        {
            //边坡工程快捷入口
            if (e.MessageModel.Type == "1")
            {
                // Without a stored user id the stack is only popped to its root and no map is
                // opened.
                string userId = SharedPreferencesProxy.GetInstance().GetFunc("Userid");

                if (string.IsNullOrEmpty(userId))
                {
                    //跳转登录页面
                    Application.Current.MainPage.Navigation.PopToRootAsync();
                    return;
                }

                //弹出所有页面至地图显示
                var pages = Application.Current.MainPage.Navigation.NavigationStack;

                // Pops once per iteration for i from Count-2 down to 1; with five pages that is
                // three pops, and PopToRootAsync then removes whatever remains above the root.
                for (int i = pages.Count - 2; i > 0; i--)
                {
                    Application.Current.MainPage.Navigation.PopAsync();
                }

                Application.Current.MainPage.Navigation.PopToRootAsync();
                BeanFactory.Instance().ClearBean();
                //项目id
                string projectId = e.MessageModel.Extra;
                var zondeInfoModel = ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(projectId);

                // The map is opened only when a zone record with a non-empty ProjectId is found
                // for the id taken from the notification's Extra.
                if (!string.IsNullOrEmpty(zondeInfoModel.ProjectId))
                {
                    CoordinateUtils.SetMapCoordType(zondeInfoModel?.SurveyCoordType);
                    //跳转百度地图页面
                    var baiduMapPageData = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

                    baiduMapPageData.ZoneInfoParamIn = zondeInfoModel;
                    //页面没加载完毕，可以重置
                    baiduMapPageData.CanNotUpdatePinAndCircleLocation = false;
                    baiduMapPageData.IsFinishedLoadData = false;

                    Application.Current.MainPage.Navigation.PushAsync(baiduMapPageData);
                }
                // Runs whether or not a project was found, hiding the download progress dialog and
                // stopping audio playback.
                DownLoadManagerProxy.GetInstance().HideProgressDialog();
                MediaHandleProxy mediaHandle = MediaHandleProxy.GetInstance();
                mediaHandle.StopAudioFilePlay();
            }
            //版本更新
            else if (e.MessageModel.Type == "2")
            {
                if (DownLoadManagerProxy.GetInstance().GetDownloadState())
                {
                    //进入后重新弹出进度框
                    var notyId = ConfigHttp.zoneNotifyDic.SingleOrDefault(x => x.Value == "0000000000000").Key;
                    var lcModel = new LocalNotify.Model.LocalNotifyModel
                    {
                        NotificationId = notyId, Ticker = "版本更新", Title = "版本正在后台更新",
                        Content = "点击查看", Extra = "0000000000000", Type = "2"
                    };
                    LocalNotification.PupNotification(lcModel);
                    DownLoadManagerProxy.GetInstance().ShowProgressDialog();
                }
                else
                {
                    Application.Current.MainPage.DisplayAlert("提示", "下载更新中断，请重新下载", "确定");
                }
            }
        }

        public async Task InitialPage()
        {
            DataApp.InitCongigDb();

            if (!CrossConnectivity.Current.IsConnected)
            {
                // Offline, a pending forced update or mismatched metadata leaves the app unusable,
                // so the user is warned and the app quits; otherwise only the upgrade handling
                // runs.
                if (UpdateManageUtils.CheckForceUpdating() || !MetaDataUtils.CheckMatchMetaData())
                {
                    await DisplayAlert("警告", "请连接网络后重启程序以获取数据，否则工程不能正常显示和使用！", "确定");

                    QuitAppService.GetInstance(null).QuitApplication();
                    return;
                }
                UpdateManageUtils.getInstance().HandleAppUpGrade();
            }
            else
            {
                // Online, data loading runs on a background task and InitialPage completes once it
                // finishes.
                await Task.Factory.StartNew(() =>
                {
                    UpdateManageUtils.getInstance().InitLoadingDatas();
                });
            }
        }

        async void EnterApp_Handle(object sender, EventArgs e)
        {
            //询问是否先播放产品介绍视频
            bool isPlayVideo = await NotifyAndConfirmPrompt.GetInstance().InitCustomPicker("是否先查看产品介绍视频?", null, false, true, "确定", "取消");

            // Declining continues straight into the app; accepting plays Intro.mp4 from the cache
            // directory and does not continue entry here.
            if (!isPlayVideo)
            {
                Old_EnterApp_Handle();
                return;
            }
            string introVideo = System.IO.Path.Combine(FileSystem.CacheDirectory, "Intro.mp4");
            AppNatureProxy.GetInstance().PlayVideo(introVideo);
        }

        void Old_EnterApp_Handle()
        {
            // A tap that ClickUtils judges to follow the previous one within 500 is ignored.
            if (ClickUtils.isFastDoubleClick(500)) return;
            if (_initType == EntryModeEnum.Manual)
            {
                Application.Current.MainPage.Navigation.PopAsync();
            }
            else
            {
                //标记为确认进入页面
                App.isPushPage = true;
                // Unfinished configuration sets ConfigFailed and shows the waiting content; with
                // ConfirmEntry removed below, the next Auto launch finds ConfigFailed set and
                // skips straight to the waiting screen.
                if (!App.isConfigFinished)
                {
                    SharedPreferencesProxy.GetInstance().SetFunc("NOT_CONFIG", "ConfigFailed");
                    Content = new UpGradeWaiting().Content;
                }
                else
                {
                    UtilsForViewModels.InitialAtStart();
                }
                SharedPreferencesProxy.GetInstance().RemoveFunc("ConfirmEntry");
            }
        }

        /// <summary>
        /// 是否显示引导页
        /// </summary>
        /// <returns><c>true</c>, if show introduction page was ised, <c>false</c> otherwise.</returns>
        bool IsShowIntroductionPage()
        {
            //如果从桌面点击进来则进入，或手动更新不出现，或者选择了不再确认页面，则直接进入
            if (!((LaunchModeUtils.GetOpenAppLaunMode().Equals(3)
      || !string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("ConfigFailed")))
      && _initType != EntryModeEnum.Manual)
      || !string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("ConfirmEntry")))
                return true;
            // Reached only when ConfirmEntry is empty, the mode is not Manual and either the
            // launch mode equals 3 or ConfigFailed is set; the constructor then shows the waiting
            // content.
            return false;
        }
    }
}
