/*
 * Starts the Xamarin.Forms app and routes files handed to it from outside into project import. The
 * constructor copies embedded resources to the cache directory, points BaseHttp's HTTP
 * interception at the copied JSON bundle, and writes default preferences. OnStart builds the
 * navigation root and wires push/pop callbacks. An incoming file name (plus a stream on Android)
 * is parked in the volatile str/stream fields and the navigation stack is steered to
 * ProjectListPage. The file is only processed once that page is in place; otherwise the
 * PageAppearing handler retries on every page appearance. Spreadsheets go to the template
 * processor and zips to ImportBLL, and both end by broadcasting a project-list refresh.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.CrossModal;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.ViewModels;
using static DalriRa.App.ViewModels.EventSource;
using DalriRa.App.Utils;
using DalriRa.App.UIControlViews;
using JustEat.HttpClientInterception;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using AppCompatApplication = Xamarin.Forms.PlatformConfiguration.AndroidSpecific.AppCompat.Application;

namespace DalriRa.App
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(App));
        public static bool isConfigFinished;
		public static bool isPushPage;
		/// <summary>
		/// Pending file name or path, shared by the import entry points and the PageAppearing
		/// retry; it is cleared once the file has been dispatched.
		/// </summary>
		private volatile String str;
		/// <summary>
		/// Pending Android file stream; it is set and cleared together with str.
		/// </summary>
		private volatile Stream stream;

        /// <summary>
        /// Overwrites any earlier copy. If no resource has the given name,
        /// GetManifestResourceStream yields null, so the ?. call leaves an empty file at the
        /// target.
        /// </summary>
        private void ExtractFileToCache(String source, String dest)
        {
            String target = Path.Combine(FileSystem.CacheDirectory, dest);
            if (File.Exists(target)) File.Delete(target);
            Stream file = typeof(App).GetTypeInfo().Assembly.GetManifestResourceStream(source);
            using (FileStream fileStreamTo = new FileStream(target, FileMode.Create, FileAccess.Write))
            {
                file?.CopyTo(fileStreamTo);
            }
        }

        /// <summary>
        /// Becomes true the first time ProjectListPage appears; the import entry points use it to
        /// decide whether the list page may be slipped under the root when it is not on the stack.
        /// </summary>
        private bool HasFullyOpened = false;
        public App()
        {
            InitializeComponent();
            // Both flags are false, so Android pause/resume does not send disappearing/appearing
            // events, and backgrounding does not re-fire PageAppearing.
            AppCompatApplication.SendAppearingEventOnResume(AppCompatApplication.SendDisappearingEventOnPause(Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>(), false), false);

            // The bundle must be on disk before the next lines register it by path.
            ExtractFileToCache("BrataLix.my-bundle.json", "my-bundle.json");
            ExtractFileToCache("BrataLix.Intro.mp4", "Intro.mp4");
            BaseHttp.options = new HttpClientInterceptorOptions().RegisterBundle(Path.Combine(FileSystem.CacheDirectory, "my-bundle.json"));

            // 获取持久化地图类型
            String mapType = SharedPreferencesProxy.GetInstance().GetFunc("MapType");
            // Defaults are written only when the key is empty, so an existing choice is kept.
            // SetFunc takes the value first and the key second.
            if (string.IsNullOrEmpty(mapType))
            {
                SharedPreferencesProxy.GetInstance().SetFunc(MapType.Tianditu.ToString(), "MapType");
            }

            // 获取持久化项目导出设置
            String projectExportAttachment = SharedPreferencesProxy.GetInstance().GetFunc("ProjectExportAttachment");
            if (string.IsNullOrEmpty(projectExportAttachment))
            {
                SharedPreferencesProxy.GetInstance().SetFunc("Export", "ProjectExportAttachment");
            }

            // Retry hook for a file that arrived before the list page was showing; the handlers
            // clear str once they dispatch, so the file is processed at most once.
            PageAppearing += (object sender, Page page) =>
            {
                if (page is ProjectListPage)
                {
                    HasFullyOpened = true;
                }

                if (Device.RuntimePlatform == Device.Android)
                {
                    // The Android path needs both the name, for the suffix check, and the stream,
                    // for the content.
                    if (string.IsNullOrEmpty(str) || stream == null) return;
                    TryToHandleFileForAndroid();
                }

                if (Device.RuntimePlatform == Device.iOS)
                {
                    if (string.IsNullOrEmpty(str)) return;
                    TryToHandleFileForIos();
                }
            };
		}

		protected override void OnStart()
		{
            AppCenter.Start("android={android-app-secret};ios={ios-app-secret};",
                   typeof(Analytics), typeof(Crashes));

            // The app opens on the introductory pages; ProjectListPage enters the stack later and
            // is what the import code navigates toward.
            AniNavigationPage navigationPage = new AniNavigationPage(new IntroductoryPages(EntryModeEnum.Auto));
            navigationPage.Popped += Page_Popped;
            navigationPage.Pushed += Page_Pushed;
            MainPage = navigationPage;
        }

        /// <summary>
        /// Casts without a type check, so every page pushed on this navigation page must derive
        /// from BaseContentPage, or an InvalidCastException is thrown.
        /// </summary>
        private void Page_Pushed(object sender, NavigationEventArgs e)
        {
            if (((BaseContentPage)e.Page).OnAfterPushEventHander != null)
            {
                MyEventArgs args = new MyEventArgs("afterPush");
                ((BaseContentPage)e.Page).OnAfterPushEventHander(e.Page, args);
            }
        }

        /// <summary>
        /// Same rule as Page_Pushed, applied to popped pages.
        /// </summary>
        private void Page_Popped(object sender, NavigationEventArgs e)
        {
            if (((BaseContentPage)e.Page).OnAfterPopEventHander != null)
            {
                MyEventArgs args = new MyEventArgs("afterPop");
                ((BaseContentPage)e.Page).OnAfterPopEventHander(e.Page, args);
            }
        }

        public void ShowLoading()
        {
            CrossModalViewFactory.Current.PushCustomModal("操作中...", 160, 100);
        }

        public void CloseLoading()
        {
            CrossModalViewFactory.Current.PopCustomModal();
        }

        /// <summary>
        /// The name and stream are stored before navigating so the PageAppearing hook can still
        /// process them if the list page only shows up later. If neither branch navigates, for
        /// example while still on the intro pages, the call at the end does nothing and the file
        /// waits in the fields.
        /// </summary>
        public async void TryImportFileForAndroid(String str, Stream stream)
        {
            if (Device.RuntimePlatform == Device.iOS) return;
            this.str = str;
            this.stream = stream;
        
            try
            {
                ProjectListPage projectListPage = BeanFactory.Instance().GetBean<ProjectListPage>(typeof(ProjectListPage));
                IReadOnlyList<Page> stack = Current.MainPage.Navigation.NavigationStack;
                if(stack.Contains(projectListPage))
                {
                    // Pops one page at a time until a ProjectListPage is on top.
                    while (!(stack.LastOrDefault() is ProjectListPage))
                    {
                        await Current.MainPage.Navigation.PopAsync();
                    }
                } else
                {
                    if(HasFullyOpened)
                    {
                        await Current.MainPage.Navigation.PopToRootAsync();
                        // After PopToRootAsync the last page is the root. The list page is
                        // inserted under it and the root is then popped, leaving the list page
                        // alone on the stack.
                        Page root = stack.LastOrDefault();
                        Current.MainPage.Navigation.InsertPageBefore(projectListPage, root);
                        await Current.MainPage.Navigation.PopAsync();
                    } 
                }
            } catch(Exception e)
            {
                Logger.Logger_Error(e);
            }

            TryToHandleFileForAndroid();
        }

        /// <summary>
        /// Acts only when ProjectListPage is on top. The dispatch goes by case-sensitive suffix:
        /// "plan.xlsx" takes the spreadsheet path, "a.zip" the zip path, and "A.XLS" matches
        /// neither. The pending state is cleared either way, so an unmatched file is dropped.
        /// </summary>
        private void TryToHandleFileForAndroid()
        {
            try
            {
                IReadOnlyList<Page> stack = Current.MainPage.Navigation.NavigationStack;
                if (stack.LastOrDefault() is ProjectListPage)
                {
                    if (str.EndsWith("xls") || str.EndsWith("xlsx"))
                    {
                        HandleXlsForAndroid(stream);
                    }

                    if (str.EndsWith("zip"))
                    {
                        // 提示，以便用户能安心取消
                        HandleZip(stream);
                    }

                    str = null;
                    stream = null;
                }
            }
            catch (Exception e)
            {
                Logger.Logger_Error(e);
            }
        }

        /// <summary>
        /// The result is read as bit flags. With the 1 bit clear (for example 0), the zip held no
        /// project and the first alert is shown. With both bits set (3), a project name already
        /// existed and was renamed. A result of 1 shows no alert.
        /// </summary>
        private void TryImportFromZip(Stream stream)
        {
            int abc = ImportBLL.GetInstance().TryImportFromZip(stream);
            // 如果是普通无用的 ZIP 文件
            if ((abc | 1) != abc)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("选择的文件中不包含工程信息，请重新进行导入！", false));
            }
            else if((abc | 2) == abc)
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Alert, "导入的工程已存在，已自动顺延工程名称！", "确定", null));
            }
        }

        /// <summary>
        /// Prompt callback; storing "true" makes HandleZip skip the notice on later imports.
        /// </summary>
        private void ConfirmationDelegate(Boolean doNotNotifyAgain)
        {
            if (doNotNotifyAgain)
            {
                SharedPreferencesProxy.GetInstance().SetFunc("true", "doNotNotifyImportNotice");
            }
        }

        protected override async void OnAppLinkRequestReceived(Uri uri)
		{
			// The iOS entry: the URI's absolute path becomes the pending str, followed by the same
			// navigation as the Android entry.
			if (Device.RuntimePlatform == Device.Android) return;
			str = uri.AbsolutePath;
			
			try
			{
				ProjectListPage projectListPage = BeanFactory.Instance().GetBean<ProjectListPage>(typeof(ProjectListPage));
				IReadOnlyList<Page> stack = Current.MainPage.Navigation.NavigationStack;
				if(stack.Contains(projectListPage))
				{
					while (!(stack.LastOrDefault() is ProjectListPage))
                    {
                        await Current.MainPage.Navigation.PopAsync();
                    }
				} else
				{
					if(HasFullyOpened)
					{
						await Current.MainPage.Navigation.PopToRootAsync();
                        Page root = stack.LastOrDefault();
                        Current.MainPage.Navigation.InsertPageBefore(projectListPage, root);
                        await Current.MainPage.Navigation.PopAsync();
					} 
				}
			} catch(Exception e)
			{
				Logger.Logger_Error(e);
			}
			
			TryToHandleFileForIos();
		}
		
		/// <summary>
		/// Unlike the Android handler, this checks that the bottom of the stack (FirstOrDefault) is
		/// ProjectListPage, and it passes the path string rather than a stream.
		/// </summary>
		private void TryToHandleFileForIos()
		{
			try
			{
				IReadOnlyList<Page> stack = Current.MainPage.Navigation.NavigationStack;
				if (stack.FirstOrDefault() is ProjectListPage)
                {
                    if (str.EndsWith("xls") || str.EndsWith("xlsx"))
                    {
                        HandleXlsForIos(str);
                    }

                    if (str.EndsWith("zip"))
                    {
                        // 提示，以便用户能安心取消
                        HandleZip(str);
                    }

                    str = null;
                }  
			}
			catch (Exception e)
			{
				Logger.Logger_Error(e);
			}
		}

		private async void HandleXlsForIos(String str)
		{
			try
			{
				// Undoes URI percent-encoding, e.g. "%20" becomes a space, so the path can be
				// opened as a file.
				String fullPath = Uri.UnescapeDataString(str);
				List<int> errorLines = await ProjectCreationTemplateProcessor.ProcessXls(fullPath);
                // A null result means the processor rejected the file. A non-empty list holds row
                // numbers whose projects already exist, joined with "、": [3, 5] gives "3、5".
                if(errorLines == null)
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "无效的文件", "确定", null));
                    return;
                }
				if (errorLines.Count > 0)
				{
					string lines = string.Join("、", errorLines);
					await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "第" + lines + "行工程已存在，未能成功创建工程！", "确定"));
				}
				// The refresh is sent even when some rows failed, because other rows may have been
				// created.
				MessagingCenter.Send<App>(this, MessageCenterMsg.REFRESH_PROJECT_LIST);
			}
			catch (Exception ex)
			{
				Logger.Logger_Error(ex);
				await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "无效的文件", "确定"));
			}
		}
		
		/// <summary>
		/// Same flow as HandleXlsForIos, except that the workbook is read from the stream passed
		/// in.
		/// </summary>
		private async void HandleXlsForAndroid(Stream stream)
		{
			try
			{
				List<int> errorLines = await ProjectCreationTemplateProcessor.ProcessXls(stream);
				
				if(errorLines == null)
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "无效的文件", "确定", null));
                    return;
                }
				if (errorLines.Count > 0)
				{
					string lines = string.Join("、", errorLines);
					await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "第" + lines + "行工程已存在，未能成功创建工程！", "确定"));
				}
				MessagingCenter.Send<App>(this, MessageCenterMsg.REFRESH_PROJECT_LIST);
			}
			catch (Exception ex)
			{
				Logger.Logger_Error(ex);
				await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "无效的文件", "确定"));
			}
			
		}
		
		private void HandleZip(Object param)
		{
			// Runs on the main thread because it shows prompts and modals.
			Device.BeginInvokeOnMainThread(async () => {
				String needToNotify = SharedPreferencesProxy.GetInstance().GetFunc("doNotNotifyImportNotice");
				if(string.IsNullOrEmpty(needToNotify))
				{
					// The notice appears until the user opts out through ConfirmationDelegate.
					// Cancelling abandons the import, and the loading modal is pushed only after
					// the user confirms.
					bool result = await NotifyAndConfirmPrompt.GetInstance().InitCustomPicker("工程文件无法导入时，请升级APP后重新分享再尝试导入！", ConfirmationDelegate, true, true, "确定", "取消");
					if(!result) return;
                    CrossModalViewFactory.Current.PushCustomModal("导入中...", 160, 100);
				}
			
				try
				{
					// param is either a file path (iOS) or an already-open stream (Android); each
					// is passed to TryImportFromZip as a stream.
					if (param is String str)
					{
						TryImportFromZip(File.OpenRead(Uri.UnescapeDataString(str)));
					}

					if(param is Stream stream)
					{
                        TryImportFromZip(stream);
					}
				}
				catch (Exception e)
				{
					Logger.Logger_Error(e);
					await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "导入失败", "确定"));
				}

                // Runs after both success and failure, so the list is refreshed and the loading
                // modal is closed in either case.
                MessagingCenter.Send<App>(this, MessageCenterMsg.REFRESH_PROJECT_LIST);
                CloseLoading();
            });
		}
    }
}
