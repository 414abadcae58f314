/*
 * Runs the whole app through a Launcher against the test server and steers it with text commands
 * such as "tap", "hold", "answer" and "back". Each command returns a log of what was shown.
 * SettingsFixture starts the app once for the class, logs in user u1 and opens the settings page.
 * The test constructor checks that each test begins on that page, and each test returns to it.
 * Results are checked in shared preferences, in the offline map service and its folders, and in
 * the tile cache folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using DalriRa.App.BLL;
using DalriRa.App.DAL;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Device;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xunit;

namespace DalriRa.Tests
{
    // The app as the launcher starts it, a user logged in, and the settings page opened as the
    // project list opens it (its head picture).
    public class SettingsFixture
    {
        /// <summary>
        /// The one launcher that every test of the class shares.
        /// </summary>
        public Launcher Launcher { get; }

        public SettingsFixture()
        {
            // The launcher gets a folder from TestServer.Temp and the test server's host.
            Launcher = new Launcher(TestServer.Temp("offline"), TestServer.Host);
            Launcher.Start();
            // dialogs that tests before left open on the phone are dismissed, as the back key would
            while (Phone.AnswerAlert(null)) { }
            // User u1 is set as the logged-in user, and its details are saved for the pages that
            // show them.
            DataApp.InitLoginUser("u1");
            UserDataBLL.GetInstance().SaveEntity(new UserDetails { UserId = "u1", RealName = "张三", ShortCompanyName = "供电所" });
            // after the last push of the tests before (the navigation drops a push within 500 ms of another)
            Thread.Sleep(600);
            // The cast throws if the top page is not a BaseContentPage.
            Phone.Run(() => ((BaseContentPage)Launcher.TopPage).Push(BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage)), true));
            Launcher.WaitIdle();
        }
    }

    // Settings and offline maps (jobs 41 to 46), each tried from the settings page and back to it.
    [Collection("Phone")]
    public class OfflineTests : IClassFixture<SettingsFixture>
    {
        readonly Launcher launcher;

        public OfflineTests(SettingsFixture fixture)
        {
            launcher = fixture.Launcher;
            // xUnit builds a new instance for every test, so this check runs before each test. On
            // failure the message shows the screen and what the launcher collected.
            Assert.True(launcher.TopPage is SettingPage, launcher.Screen() + string.Join("\n", launcher.TakeShown()));
        }

        // A finger is slower than the navigation's guard against a double push or pop (500 ms).
        string Run(string command)
        {
            // 600 ms stays above the navigation's 500 ms guard, so no command is dropped as a
            // double push or pop.
            Thread.Sleep(600);
            return launcher.Run(command);
        }

        /// <summary>
        /// Reads the stored string under the given key.
        /// </summary>
        static string Pref(string key) => SharedPreferencesProxy.GetInstance().GetFunc(key);

        [Fact]
        public void ChosenBaseMapIsStoredAsTheMapPageReadsIt()
        {
            Run("tap 地图设置");
            Run("tap 高清地图");
            var page = (SelectMapPage)launcher.TopPage;
            Run("back");

            // The preference stores the enum member's name.
            Assert.Equal(MapType.GoogleSatellite.ToString(), Pref("MapType"));
            // Reads the private Image field GuGeMapName through reflection. If the field is
            // absent, GetField returns null and the GetValue call throws.
            Assert.True(((Image)typeof(SelectMapPage).GetField("GuGeMapName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).IsVisible);
        }

        [Fact]
        public void ChosenLocationSourceIsStoredAsTheMapPageReadsIt()
        {
            Run("tap 定位源设置");
            Run("tap 手机模拟位置");
            Run("back");
            // Each location entry stores a LocationSource name under "LocationSourceType": Device
            // for the first entry, External for the second.
            Assert.Equal(LocationSource.Device.ToString(), Pref("LocationSourceType"));

            Run("tap 定位源设置");
            Run("tap 高德SDK");
            Run("back");
            Assert.Equal(LocationSource.External.ToString(), Pref("LocationSourceType"));
        }

        [Fact]
        public void ExportWithoutAttachmentsIsStored()
        {
            Run("tap 导出工程设置");
            Run("tap 不导出附件");
            Run("back");
            // Export choices are stored as the strings "noExport" and "Export".
            Assert.Equal("noExport", Pref("ProjectExportAttachment"));
            Run("tap 导出工程设置");
            Run("tap 导出附件");
            Run("back");
            Assert.Equal("Export", Pref("ProjectExportAttachment"));
        }

        [Fact]
        public void WatermarkSwitchIsStoredForThePointPages()
        {
            Run("tap 水印设置");
            // Splits the screen dump into trimmed lines and takes the first line that ends in a
            // switch marker.
            var screen = launcher.Screen().Split('\n').Select(l => l.Trim()).ToList();
            var first = screen.First(l => l.EndsWith("<switch on>") || l.EndsWith("<switch off>"));
            // The text before the first '.' addresses that line in the tap command. A line without
            // '.' makes Substring throw, since IndexOf returns -1.
            Run("tap " + first.Substring(0, first.IndexOf('.')));
            var log = Run("back");

            Assert.True(launcher.TopPage is SettingPage, log);
            var setting = JsonConvert.DeserializeObject<WaterMarkSetting>(Pref("WaterMarkSetting"));
            // The switch ends up opposite to how it was shown, so a switch shown off must store
            // ShowAccountName as true. This relies on the account-name switch being the first
            // switch on the page.
            Assert.Equal(first.EndsWith("<switch off>"), setting.ShowAccountName);
        }

        [Fact]
        public void CityMapIsDownloadedListedAsFinishedAndRemoved()
        {
            // A file in the offline source folder is what the map service offers for download. The
            // folder name gives the province and the file name gives city package 3602.
            var source = Path.Combine(FormsCaltadexMap.DataFolder, "offline", "source", "36_江西省");
            Directory.CreateDirectory(source);
            File.WriteAllBytes(Path.Combine(source, "3602_景德镇市.dat"), new byte[300000]);
            var offlineMap = DependencyService.Get<IOfflineMap>();
            try
            {
                Run("tap 离线地图");
                // the province's header opens it; the city's download icon starts it
                Run("tap 江西省");
                Run("tap 景德镇市 / (image)");
                // Waits up to 100 × 50 ms, five seconds, until any package reports Finished.
                for (int i = 0; i < 100 && offlineMap.Current.All(p => p.Status != OfflinePackageStatus.Finished); i++) Thread.Sleep(50);
                Assert.Equal(OfflinePackageStatus.Finished, offlineMap.Current.Single(p => p.ID == 3602).Status);

                Run("tap 下载管理");
                Assert.Equal("DownLoadManage", launcher.TopPage.GetType().Name);
                // The 300000-byte file is listed as "0.3M".
                Assert.Contains("景德镇市 | 0.3M | 下载完成", launcher.Screen());
                // a long press removes it, once the user confirms
                Run("hold 景德镇市");
                // The log returned by answering shows the screen after the deletion.
                var after = Run("answer 删除");
                // the activity of an app started before (another test) shows the same dialog again
                while (Phone.AnswerAlert(null)) { }
                Assert.DoesNotContain("景德镇市", after);
                Assert.DoesNotContain(offlineMap.Current, p => p.ID == 3602);
                var back = Run("back");
                back += Run("back");
                Assert.True(launcher.TopPage is SettingPage, back);
            }
            finally
            {
                // The package and the source folder are removed whether the test passed or failed,
                // so later tests start without them.
                offlineMap.Remove(3602);
                Directory.Delete(source, true);
            }
        }

        [Fact]
        public void DownloadIsPausedResumedAndAChangedMapShowsAnUpdateInSettings()
        {
            var source = Path.Combine(FormsCaltadexMap.DataFolder, "offline", "source");
            Directory.CreateDirectory(source);
            var file = Path.Combine(source, "11_北京市.dat");
            // 2 << 20 is 2097152 bytes, which the list shows as "2M".
            File.WriteAllBytes(file, new byte[2 << 20]);
            var offlineMap = DependencyService.Get<IOfflineMap>();
            // the network stalls after the first piece until the user has paused
            var network = new ManualResetEventSlim();
            // Only threads other than the main thread wait, for up to 30 s, so the UI stays
            // responsive while the download stalls.
            EventHandler<OfflineMapDownloadingEventArgs> slow = (s, e) => { if (!Phone.IsMainThread) network.Wait(30000); };
            offlineMap.Downloading += slow;
            OfflinePackageStatus Status() => offlineMap.Current.Single(p => p.ID == 11).Status;
            try
            {
                Run("tap 离线地图");
                Run("tap 热门城市");
                Run("tap 北京市 / (image)");
                Run("tap 下载管理");

                // The row's "[]" control pauses the running download.
                Run("tap 北京市 / []");
                Assert.Equal(OfflinePackageStatus.Pause, Status());
                Assert.Contains("北京市 | 2M | 已暂停", launcher.Screen());
                // Releasing the stalled network only after the pause keeps the download from
                // finishing first.
                network.Set();

                Run("tap 北京市 / []");
                // The same control resumes the download, and the wait lasts up to 200 × 50 ms, ten
                // seconds.
                for (int i = 0; i < 200 && Status() != OfflinePackageStatus.Finished; i++) Thread.Sleep(50);
                Assert.Equal(OfflinePackageStatus.Finished, Status());
                // The installed copy lands under installed/11 and has the source's full length.
                Assert.Equal(2 << 20, new FileInfo(Path.Combine(FormsCaltadexMap.DataFolder, "offline", "installed", "11", "11_北京市.dat")).Length);
                Run("back");
                Run("back");

                // the map on offer changes: settings tell of an update
                File.SetLastWriteTimeUtc(file, DateTime.UtcNow.AddMinutes(1));
                Run("tap 定位源设置");
                Run("back");
                Assert.Contains("有更新", launcher.Screen());
            }
            finally
            {
                offlineMap.Downloading -= slow;
                // At most three backs bring the launcher back to settings for the tests after this
                // one.
                for (int i = 0; i < 3 && !(launcher.TopPage is SettingPage); i++) Run("back");
                offlineMap.Remove(11);
                File.Delete(file);
            }
        }

        [Fact]
        public void ClearingTheTileCacheEmptiesItAndSaysSo()
        {
            // One tile file in a subfolder makes sure the cache is not empty before it is cleared.
            Directory.CreateDirectory(Path.Combine(TileCacheManager.TileFolder, "12"));
            File.WriteAllBytes(Path.Combine(TileCacheManager.TileFolder, "12", "3.png"), new byte[10]);

            var after = Run("tap 清除瓦片缓存");

            // Clearing empties the cache folder entirely, subfolders included.
            Assert.Empty(Directory.GetFileSystemEntries(TileCacheManager.TileFolder));
            Assert.Contains("(toast) 清除瓦片缓存成功!", after);
        }
    }
}
