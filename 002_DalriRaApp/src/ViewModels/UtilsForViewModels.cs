/*
 * Static helpers for view models, grouped by task rather than forming one flow. GetUserDeviceInfo
 * builds device details and, through InitDeviceId, reconciles the platform-reported id with copies
 * kept under the "DeviceId" key in SharedPreferences and in the config database, so later calls
 * reuse the persisted id. InitialAtStart marks configuration as finished and, on the main thread,
 * replaces the root page with the login page or the project list page depending on cached user
 * data. The other methods shape data for views: grouped project lists, offline download states,
 * cascading pickers, attachment names and short network error messages.
 */
using DalriRa.App.BLL;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.FormViews;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using DeviceInfo = DalriRa.App.Utils.DeviceInfo;

namespace DalriRa.App.ViewModels
{
    public class UtilsForViewModels : BaseViewModels
    {

        /// <summary>
        /// Returns app and device details. DeviceId is not the raw platform value but the id
        /// InitDeviceId settles on, and that call also persists the id as a side effect.
        /// </summary>
        public static UserDeviceInfo GetUserDeviceInfo()
        {
            DeviceInfo deviceInfo = AppNatureProxy.GetInstance().GetDeviceNature();
            UserDeviceInfo userDeviceInfo = new UserDeviceInfo
            {
                AppId = AppNatureProxy.GetInstance().GetAppNature().PackageName,
                AppVersion = AppNatureProxy.GetInstance().GetAppNature().VersionName,
                AppVersionCode = AppNatureProxy.GetInstance().GetAppNature().VersionCode,
                DeviceId = deviceInfo.ID,
                Model = deviceInfo.Model,
                Os = deviceInfo.Platform,
                Version = deviceInfo.Version
            };

            // 不同品牌华为、魅族等手机，2.1.2使用新HttpClient后第一次访问接口一直卡住，而且必须杀进程重启，第二次才能访问到数据。
            // 检查发现是DeviceId传不出去，导致发送数据的时候一直卡住，以下代码是配置动态变更了DeviceId
            userDeviceInfo.DeviceId = InitDeviceId(userDeviceInfo);

            return userDeviceInfo;
        }

        /// <summary>
        /// 初始化手机唯一标识码
        /// </summary>
        /// <returns></returns>
        private static String InitDeviceId(UserDeviceInfo userDeviceInfo)
        {
            // A null input gives an empty id and writes to neither store.
            if (userDeviceInfo == null) { return string.Empty; }

            // 保持原有唯一标识
            string Id_curr = userDeviceInfo.DeviceId;

            // 容错处理
            if (string.IsNullOrEmpty(userDeviceInfo.DeviceId) || userDeviceInfo.DeviceId == "unknown")
            {
                // With no usable platform id, the order of precedence is the SharedPreferences
                // copy, then the config table, then a newly generated id.
                Id_curr = SharedPreferencesProxy.GetInstance().GetFunc("DeviceId");

                // When the cache already holds an id, the else branch below writes it into the
                // config table so that both stores agree.
                if (string.IsNullOrEmpty(Id_curr))
                {
                    // The cache is empty, so fall back to the database copy and take the first row
                    // returned for the key.
                    List<DataBaseConfigInfo> configID = DataBaseConfigInfoDal.GetInstance(DbEnum.Config).GetBaseConfigInfo("DeviceId");

                    // 容错处理
                    Id_curr = configID?.FirstOrDefault()?.ConfigValue;

                    if (string.IsNullOrEmpty(Id_curr))
                    {
                        // Format "N" gives 32 hex digits with no hyphens. This is the only place
                        // an id is invented, and it happens only when neither store has one.
                        Id_curr = Guid.NewGuid().ToString("N");
                        // 把首次生成的ID，存储到config表
                        SaveDeviceIdToConfig(Id_curr);
                    }

                    // Whether the id came from the table or was just generated, it is copied to
                    // the cache so the next call stops at the first lookup.
                    SaveDeviceIdToCache(Id_curr);
                }
                else
                {
                    // 把首次生成的ID，存储到config表
                    SaveDeviceIdToConfig(Id_curr);
                }
            }
            else
            {
                // The platform gave a real id, but a previously stored id still takes priority.
                // The cache is checked first, then the config table, so the id stays stable even
                // if the platform value changes later.
                string Id_sp = SharedPreferencesProxy.GetInstance().GetFunc("DeviceId");

                if (string.IsNullOrEmpty(Id_sp))
                {
                    List<DataBaseConfigInfo> configID = DataBaseConfigInfoDal.GetInstance(DbEnum.Config).GetBaseConfigInfo("DeviceId");

                    // 容错处理
                    Id_sp = configID?.FirstOrDefault()?.ConfigValue;
                }

                if (!string.IsNullOrEmpty(Id_sp))
                {
                    // Example: the platform reports "abc" while the cache holds "xyz"; the method
                    // returns "xyz" and writes it back to both stores.
                    if (Id_curr != Id_sp)
                    {
                        Id_curr = Id_sp;
                    }
                }

                // In this branch both stores are rewritten on every call, even when nothing
                // changed, so a copy missing from either store is restored.
                SaveDeviceIdToCache(Id_curr);
                SaveDeviceIdToConfig(Id_curr);
            }

            return Id_curr;
        }

        /// <summary>
        /// 把首次生成的ID，存储到SharedPreferences
        /// </summary>
        /// <param name="deviceId"></param>
        private static void SaveDeviceIdToCache(string deviceId)
        {
            SharedPreferencesProxy.GetInstance().SetFunc(deviceId, "DeviceId");
        }

        /// <summary>
        /// 把首次生成的ID，存储
        /// </summary>
        /// <param name="deviceId"></param>
        private static void SaveDeviceIdToConfig(string deviceId)
        {
            // Stores the id as a config row with ConfigKey "DeviceId" and the local time as a
            // yyyy-MM-dd HH:mm:ss string, written through InsertOrReplace.
            DataBaseConfigInfo dataBase = new DataBaseConfigInfo
            {
                ConfigKey = "DeviceId",
                ConfigValue = deviceId,
                UpdateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
            };
            DataBaseConfigInfoDal.GetInstance(DbEnum.Config).InsertOrReplace(dataBase, false);
        }

        /// <summary>
        /// 检查是不是输入表情
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static bool ContainsEmoji(string source)
        {
            // The text is encoded to UTF-8, converted to UTF-16 bytes and decoded back to a
            // string, whose UTF-16 code units are then scanned one by one; an empty string gives
            // false.
            byte[] bysUnicode = System.Text.Encoding.UTF8.GetBytes(source);
            byte[] newBytes = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, System.Text.Encoding.Unicode, bysUnicode, 0, bysUnicode.Length);
            string result = System.Text.Encoding.Unicode.GetString(newBytes, 0, newBytes.Length);

            char[] arrChar = result.ToCharArray();
            for (int i = 0; i < arrChar.Length; i++)
            {
                char hs = arrChar[i];
                // Returns true as soon as one code unit falls outside the ranges IsEmojiCharacter
                // accepts. Characters above U+FFFF, which include most emoji, are stored as
                // surrogate pairs in 0xD800–0xDFFF, so they give true, and so does a control
                // character such as 0x01.
                if (!IsEmojiCharacter(hs))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///  检查是不是输入表情
        /// </summary>
        /// <param name="codePoint"></param>
        /// <returns></returns>
        private static bool IsEmojiCharacter(char codePoint)
        {
            // True for 0x0, tab, line feed, carriage return, 0x20–0xD7FF and 0xE000–0xFFFD.
            // Surrogates, other control characters below 0x20, and 0xFFFE–0xFFFF are rejected, and
            // that rejection is what makes ContainsEmoji return true.
            bool isEmoji = (
                (codePoint == 0x0) ||
                (codePoint == 0x9) ||
                (codePoint == 0xA) ||
                (codePoint == 0xD) ||
                ((codePoint >= 0x20) && (codePoint <= 0xD7FF)) ||
                ((codePoint >= 0xE000) && (codePoint <= 0xFFFD)));
            return isEmoji;
        }

        /// <summary>
        /// 翻译异常
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static string GetFriendlyTips(Exception ex)
        {
            // ex must not be null. Its message is the default text to classify, and it is returned
            // as-is when no rule matches.
            string msg = ex.Message;

            // 取异常信息
            if (ex.InnerException != null && ex.InnerException.GetType().Equals(typeof(System.Net.WebException)))
            {
                // Only an inner exception whose type is exactly WebException, not a subclass,
                // replaces the text with its Status name, such as ConnectFailure, which the checks
                // below match in lowercase.
                msg = ((System.Net.WebException)ex.InnerException).Status.ToString();
            }
            // 上代码解释
            // 处理内部异常，实测有时候会卡住
            // 1. 连接超时，Task Canceled
            // 2. 远程计算机拒绝，Connect Failure
            // 3. 没数据，Receive Failure
            // 4. 连接被关闭，SecureChannelFailure
            // 5. DNS错误，NameResolutionFailure
            // 6. 连接被关闭，An error occurred while sending the request
            // 7. 连接异常关闭
            // 8. 服务器返回失败，The server returned an invalid or unrecognized response
            // 9. 意外的解析错误，UnknownError

            if (msg.ToLower().Contains("a task was canceled") || msg.ToLower().Contains("the request timeout"))
            {
                // This check runs first, so a message that names both a cancelled task and another
                // failure is treated as a timeout. Every check is a lowercase substring match.
                return "连接超时，请在稳定的网络环境中进行操作！";
            }
            else if (msg.ToLower().Contains("connectfailure"))
            {
                // Reached when the WebException status is ConnectFailure, whose name lowercases to
                // "connectfailure".
                return string.Format("网络连接失败，请检查应用网络权限！", DalriRa.App.Config.AppVersionConfig.HOST);
            }
            else if (msg.ToLower().Contains("receivefailure")
                || msg.ToLower().Contains("securechannelfailure")
                || msg.ToLower().Contains("nameresolutionfailure")
                || msg.ToLower().Contains("an error occurred while sending the request")
                || msg.ToLower().Contains("connection refused")
                || msg.ToLower().Contains("the server returned an invalid or unrecognized response")
                || msg.ToLower().Contains("unknownerror"))
            {
                // Example: status NameResolutionFailure becomes "nameresolutionfailure" and ends
                // up here.
                return "请求过程中，网络中断！";
            }

            // Unrecognised text is returned unchanged, which can include raw status names such as
            // Timeout that no rule above matches.
            return msg;
        }

        /// <summary>
        /// 初始化手机，作并行跳转至登陆页
        /// </summary>
        public static void InitialAtStart()
        {
            // 执行到这里了，说明资源更新检查已经返回了。
            App.isConfigFinished = true;

            // isConfigFinished is already set at this point, so it becomes true even when no page
            // switch follows.
            if (!App.isPushPage) { return; }

            // 取顶层页
            Page uppage = Application.Current.MainPage.Navigation.NavigationStack[0];

            // 取缓存的UserId信息
            string userId = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
            // A non-empty cached "Userid" takes the user path; otherwise the login page replaces
            // the root.
            if (!string.IsNullOrEmpty(userId))
            {
                UserBLL.GetInstance().InitLoginUser(userId);

                // 尝试取本地环境中的用户信息，检查是否存在本地环境
                UserDetails user = UserDataBLL.GetInstance().RestorEntity();
                // No user details could be restored, so the root is replaced with the login page.
                if (user == null)
                {
                    // 跳回第一个页面，是登录页
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // InsertPageBefore puts the new page beneath uppage, and PopAsync removes
                        // the top page, so when uppage is the only page the new page becomes the
                        // sole root. This branch uses uppage as it was read before the dispatch.
                        LoginPage loginPage = BeanFactory.Instance().GetBean<DalriRa.App.FormViews.LoginPage>(typeof(DalriRa.App.FormViews.LoginPage));
                        Application.Current.MainPage.Navigation.InsertPageBefore(loginPage, uppage);
                        Application.Current.MainPage.Navigation.PopAsync();
                    });
                }
                else
                {
                    // Insights data is initialised before the page switch is queued.
                    UserBLL.GetInstance().InitInsightsDic();

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // 上面用的还是旧对象，再取一次。
                        uppage = Application.Current.MainPage.Navigation.NavigationStack[0];

                        // Nothing happens when the root is already the login or project list page,
                        // so a repeated call does not insert another copy.
                        if (uppage.GetType() == typeof(DalriRa.App.FormViews.LoginPage) || uppage.GetType() == typeof(DalriRa.App.FormViews.ProjectListPage))
                        {
                            return;
                        }

                        DalriRa.App.FormViews.ProjectListPage projectListPage = BeanFactory.Instance().GetBean<DalriRa.App.FormViews.ProjectListPage>(typeof(DalriRa.App.FormViews.ProjectListPage));
                        Application.Current.MainPage.Navigation.InsertPageBefore(projectListPage, uppage);
                        Application.Current.MainPage.Navigation.PopAsync();
                    });
                }
            }
            else
            {
                // 跳回第一个页面，是登录页
                Device.BeginInvokeOnMainThread(() =>
                {
                    // 上面用的还是旧对象，再取一次。
                    uppage = Application.Current.MainPage.Navigation.NavigationStack[0];

                    // The same root swap as above, with uppage read again on the main thread just
                    // before the insert.
                    LoginPage loginPage = BeanFactory.Instance().GetBean<DalriRa.App.FormViews.LoginPage>(typeof(DalriRa.App.FormViews.LoginPage));
                    Application.Current.MainPage.Navigation.InsertPageBefore(loginPage, uppage);
                    Application.Current.MainPage.Navigation.PopAsync();
                });
            }
        }

        /// <summary>
        /// 包装客户项目信息数据集合
        /// </summary>
        /// <param name="zoneInfos"></param>
        /// <returns></returns>
        public static ObservableCollection<ProjectInfoDetail> ZoneInfoToProjectInfo(List<ZoneInfoDetailExt> zoneInfos)
        {
            var projectInfos = new ObservableCollection<ProjectInfoDetail>();
            // One header is made per distinct UpperProjectId, UpperProjectName and CreateTime, and
            // headers are sorted newest first. Rows with the same id but a different name or time
            // form separate headers.
            var query = from z in zoneInfos
                        group z by new { z.UpperProjectId, z.UpperProjectName, z.CreateTime } into p
                        select new ProjectInfoDetail
                        {
                            UpperProjectName = p.Key.UpperProjectName,
                            ProjectCreateTime = p.Key.CreateTime,
                            UpperProjectId = p.Key.UpperProjectId
                        };
            query = query.OrderByDescending(p => p.ProjectCreateTime);
            // An empty zoneInfos list returns an empty collection.
            if (!query.Any())
            {
                return projectInfos;
            }
            // projectInfos is new and empty here, so i always starts at 0. The first header gets
            // IsListViewNumberone false and every later header gets true.
            int i = projectInfos.Any() ? 1 : 0;
            foreach (var item in query)
            {
                // Children are matched by UpperProjectId alone, so headers split by name or time
                // each receive every row that has that id.
                var childProjectInfos = zoneInfos.Where(z => z.UpperProjectId == item.UpperProjectId);
                if (childProjectInfos.Any())
                {
                    int childCount = childProjectInfos.Count();
                    int j = 0;
                    foreach (var project in childProjectInfos)
                    {
                        j++;
                        // IsLastItem is false only on the final child and true on the others; with
                        // three children the flags are true, true, false.
                        project.IsLastItem = j == childCount ? false : true;
                        item.Add(project);
                    }
                }
                item.IsListViewNumberone = i == 0 ? false : true;
                projectInfos.Add(item);
                i++;
            }
            return projectInfos;
        }

        /// <summary>
        /// 初始化离线城市状态
        /// </summary>
        /// <param name="offlineCityData"></param>
        /// <param name="status"></param>
        public static OfflineCity InitCityStatus(OfflineCity offlineCityData, OfflineStatusEnum status)
        {
            // A null city is returned as null, and an unlisted status leaves the object untouched.
            // Fields a case does not set keep their previous values; for example, DownLoaded and
            // UnDownLoad leave GroupName as it was.
            if (offlineCityData != null)
            {
                switch (status)
                {
                    // ClickFlag is false for DownLoaded, WaitDownLoad and Installing, and true for
                    // every other handled status.
                    case OfflineStatusEnum.DownLoaded:
                        offlineCityData.ClickFlag = false;
                        offlineCityData.ImagePath = "BrataLix.Images.downloaded.png";
                        offlineCityData.Status = "已下载";
                        break;
                    case OfflineStatusEnum.UnDownLoad:
                        offlineCityData.ClickFlag = true;
                        offlineCityData.ImagePath = "BrataLix.Images.download.png";
                        offlineCityData.StatusColor = "#000";
                        offlineCityData.Status = "";
                        break;
                    case OfflineStatusEnum.Update:
                        offlineCityData.Status = "更新下载";
                        offlineCityData.StatusColor = "#00f";
                        offlineCityData.ImagePath = "BrataLix.Images.update.png";
                        offlineCityData.ClickFlag = true;
                        offlineCityData.GroupName = "正在下载";
                        break;
                    case OfflineStatusEnum.Failed:
                        offlineCityData.Status = "下载失败";
                        offlineCityData.StatusColor = "#f00";
                        offlineCityData.ImagePath = "BrataLix.Images.failure.png";
                        offlineCityData.ClickFlag = true;
                        offlineCityData.GroupName = "正在下载";
                        break;
                    // Finished and Installing both fill the progress (CurrentSize 100,
                    // ProgressSize 1), hide the bar and move the item to the completed group; they
                    // differ only in icon and ClickFlag.
                    case OfflineStatusEnum.Finished:
                        offlineCityData.Status = "下载完成";
                        offlineCityData.StatusColor = "#e5e5e5";
                        offlineCityData.ImagePath = "BrataLix.Images.delete.png";
                        offlineCityData.CurrentSize = 100;
                        offlineCityData.ProgressSize = 1;
                        offlineCityData.ClickFlag = true;
                        offlineCityData.IsShowBar = false;
                        offlineCityData.GroupName = "下载完成";
                        break;
                    case OfflineStatusEnum.DownLoading:
                        offlineCityData.Status = "正在下载";
                        offlineCityData.StatusColor = "#0f0";
                        offlineCityData.ImagePath = "BrataLix.Images.suspend.png";
                        offlineCityData.ClickFlag = true;
                        offlineCityData.GroupName = "正在下载";
                        break;
                    case OfflineStatusEnum.WaitDownLoad:
                        offlineCityData.Status = "等待下载";
                        offlineCityData.StatusColor = "#e5e5e5";
                        offlineCityData.ImagePath = "BrataLix.Images.downloaded.png";
                        offlineCityData.ClickFlag = false;
                        offlineCityData.GroupName = "正在下载";
                        break;
                    case OfflineStatusEnum.Suspend:
                        offlineCityData.Status = "已暂停";
                        offlineCityData.StatusColor = "#f00";
                        offlineCityData.ImagePath = "BrataLix.Images.continue.png";
                        offlineCityData.ClickFlag = true;
                        offlineCityData.GroupName = "正在下载";
                        break;
                    case OfflineStatusEnum.Installing:
                        offlineCityData.Status = "下载完成";
                        offlineCityData.StatusColor = "#e5e5e5";
                        offlineCityData.ImagePath = "BrataLix.Images.downloaded.png";
                        offlineCityData.ClickFlag = false;
                        offlineCityData.IsShowBar = false;
                        offlineCityData.CurrentSize = 100;
                        offlineCityData.ProgressSize = 1;
                        offlineCityData.GroupName = "下载完成";
                        break;
                    default:
                        break;
                }
            }
            return offlineCityData;
        }

        /// <summary>
        /// 初始化编辑界面下拉数据源
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="parentDataSource"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static List<PullDownListEntity> InitSelectedPickerDataSource(List<DalriRa.App.Models.PullDownListEntity> dataSource, List<PullDownListEntity> parentDataSource, string key)
        {
            // The default parent is the Key of the first parent entry whose version is V3,
            // compared case-insensitively. It is null when there is no such entry or when
            // parentDataSource is null.
            String defaultParentValue = parentDataSource?.FirstOrDefault(x => x.ApiVersion?.ToUpper() == "V3")?.Key;
            // 处理添加新对象
            if (key == null || key == string.Empty)
            {
                // With no selected key, null or empty, the V3 children of the default parent are
                // offered.
                return dataSource.FindAll(x => x.ParentValue == defaultParentValue
                            && x.ApiVersion?.ToUpper() == "V3");
            }
            // 根据父节点查找父值
            var selectedEntity = dataSource.Find(x => x.Key == key);
            // A key not found in dataSource gives an empty parent value, so only V3 entries whose
            // ParentValue is the empty string match.
            var parentView = selectedEntity == null ? "" : selectedEntity.ParentValue;
            // The literal text "null" means no stored parent, so the default parent is used
            // instead.
            if (parentView == "null")
            {
                parentView = defaultParentValue;
            }
            //可能包含一个Key（标识的选中项）两个1、应用来自老版本的数据，"V2"是历史数据
            var childPickerSource = dataSource.FindAll(x => (x.ParentValue == parentView && x.ApiVersion?.ToUpper() == "V3") || (x.Key == key && x.ApiVersion?.ToUpper() == "V2"));
            // The result is the V3 entries under parentView plus the selected entry itself when it
            // is V2. Example: key "k2" with ParentValue "p1" returns every V3 entry under "p1",
            // and also "k2" if it is V2.
            return childPickerSource;
        }

        /// <summary>
        /// 根据类型和安装方式判定是否自动计算
        /// </summary>
        /// <param name="pointType"></param>
        /// <param name="locationStyle"></param>
        /// <returns></returns>
        public static bool IsAutoCalculate(string pointType, string locationStyle)
        {
            // A pointType of "feature" always disables auto calculation. Otherwise only the
            // location styles ydLocation and fdLocation enable it, and null or any other style
            // returns false.
            if (pointType != null && pointType == "feature")
            {
                return false;
            }
            if (locationStyle == "ydLocation" || locationStyle == "fdLocation")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 初始化相册图片样式
        /// </summary>
        /// <param name="imagePath"></param>
        /// <param name="isVisible"></param>
        /// <param name="addImgTapped"></param>
        /// <param name="viewAndDeleteTapped"></param>
        /// <returns></returns>
        private static Xamarin.Forms.RelativeLayout InitialRelativeLayout(string imagePath, bool isVisible, EventHandler addImgTapped, EventHandler viewAndDeleteTapped)
        {
            // imagePath is kept as the BindingContext and compared with the add-image resource
            // name to choose between add-button mode and photo mode.
            Image image = new Image
            {
                Aspect = Aspect.AspectFill,
                BindingContext = imagePath
            };
            TapGestureRecognizer tapGesture = new TapGestureRecognizer();
            // 判断原始图片绑定内容中是否包括“addImage”，若包含，则为添加按钮样式，若不包含，则为添加和查看删除样式
            if (image.BindingContext.Equals("BrataLix.Images.addimage.png"))
            {
                // Add-button mode shows the built-in add icon, visible only when isVisible is
                // true, and sends taps to addImgTapped.
                image.Source = ImageSource.FromResource("BrataLix.Images.addimage.png", typeof(UtilsForViewModels).Assembly);
                image.IsVisible = isVisible;
                tapGesture.Tapped += addImgTapped;
            }
            else
            {
                // Photo mode ignores isVisible. An existing file is shown from disk, a missing one
                // as the broken-image resource, and taps go to viewAndDeleteTapped.
                image.Source = FilePathUtilsProxy.GetInstance().IsFileExist(imagePath) ? ImageSource.FromFile(imagePath) : ImageSource.FromResource("BrataLix.Images.brokenimage.png", typeof(UtilsForViewModels).Assembly);
                tapGesture.Tapped += viewAndDeleteTapped;
            }
            image.GestureRecognizers.Add(tapGesture);
            RelativeLayout relativeLayout = new RelativeLayout
            {
                WidthRequest = 60,
                HeightRequest = 60,
            };
            // The image is pinned at the origin and sized to its parent, so it fills the layout,
            // which is requested at 60 by 60.
            relativeLayout.Children.Add(image, Constraint.RelativeToParent(parent => 0),
                         Constraint.RelativeToParent(parent => 0),
                         Constraint.RelativeToParent(parent => parent.Width),
                         Constraint.RelativeToParent(parent => parent.Height));
            return relativeLayout;
        }

        /// <summary>
        /// 前后密码对比
        /// </summary>
        /// <param name="passwordOne"></param>
        /// <param name="passworddTwo"></param>
        /// <returns></returns>
        public static bool ComparePassword(string passwordOne, string passworddTwo)
        {
            // The comparison is ordinal and case-sensitive; passwordOne must not be null, while a
            // null passworddTwo gives false.
            return passwordOne.Equals(passworddTwo);
        }

        /// <summary>
        /// 从资源文件提取内容到公共目录下（方便后续做附件上传到文件服务得操作）
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetAttachFilePath(string fileName, string attachType)
        {
            if (fileName == null) return null;
            // A null fileName, or no data found for it, returns null before anything is written.
            var datasource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(fileName);
            if (datasource == null)
            {
                return null;
            }
            // The saved name is the EncryptByMD5 result of the attachment data plus the extension
            // for the type, not the original file name.
            var newFileName = EncryptUtilsProxy.GetInstance().EncryptByMD5(datasource);
            //附件重命名
            var sourceFileName = GetAttachFileName(newFileName, attachType);
            // Returns whatever path SaveAttachment reports for the renamed file.
            var path = DeviceEnvironmentProxy.GetInstance().SaveAttachment(datasource, sourceFileName, attachType);
            return path;
        }

        public static string GetAttachFileName(string fileId, string fileType)
        {
            string extension = string.Empty;
            //类型转换
            switch (fileType)
            {
                // Type "0" maps to jpg and "1" to aac, so ("ab12", "1") gives "ab12.aac". Any
                // other type leaves the extension empty, giving "ab12.".
                case "0":
                    extension = "jpg";
                    break;
                case "1":
                    extension = "aac";
                    break;
                default:
                    //到这里面来，肯定前面逻辑已经出问题了
                    break;
            }
            return fileId + "." + extension;
        }

        /// <summary>
        /// 级联数据验证
        /// </summary>
        /// <param name="childPickerSource"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static bool CasecadeDataValidate(List<DalriRa.App.Models.PullDownListEntity> childPickerSource, string parentKey, string childKey, string childValueLabel)
        {
            // Valid only if some V3 entry has both the given parent and the given child key; for
            // example, parent "p1" with child "c3" needs an entry with ParentValue "p1" and Key
            // "c3". On failure a toast naming childValueLabel is shown before false is returned.
            bool isValidate = childPickerSource.FindAll(x => x.ParentValue == parentKey && x.Key == childKey && x.ApiVersion?.ToUpper() == "V3").Any();
            if (!isValidate) AppNatureProxy.GetInstance().ToastShow(childValueLabel + "级联数据不匹配！", false);
            return isValidate;
        }

        /// <summary>
        /// 检查是否可以连接外网
        /// </summary>
        /// <returns></returns>
        public static bool CheckConnectGoogle()
        {
            bool reValue = false;
            try
            {
                // Synchronous GET to a fixed external address; it blocks the calling thread until
                // the response arrives or fails.
                var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("https://chrome.google.com"); // Chrome的应用商店url
                request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
                request.Method = "GET";
                var res = (System.Net.HttpWebResponse)request.GetResponse();
                // Only 200 OK counts as reachable. GetResponse throws a WebException for error
                // statuses, and the catch below turns that into false.
                if (res.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    reValue = true;
                }
                else
                {
                    reValue = false;
                }

                res.Close();
            }
            catch (Exception ex)
            {
                // Any failure is logged at debug level with the exception message and reported as
                // unreachable instead of being rethrown.
                string rongyu = "method: Check Connect Google, details:" + "ex:" + ex.Message;
                LoggerFactory.GetLogger(typeof(UtilsForViewModels)).Logger_Debug(rongyu);
                reValue = false;
            }

            return reValue;
        }
    }
}
