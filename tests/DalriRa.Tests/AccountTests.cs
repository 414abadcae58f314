/*
 * Drives the settings page through a launcher that takes text commands ("tap", "hold", "answer",
 * "swipe") and returns what each printed. Showed adds what the phone shows afterwards until the
 * expected text turns up or about ten seconds pass. InSettings builds on PagesTests.LoggedIn. The
 * tests share process-wide state, such as the installed manifest and the server at
 * TestServer.Host. A test that changes that state puts it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using DalriRa.App.BLL;
using DalriRa.App.Models;
using Device;
using Xamarin.Forms;
using Xunit;
using ZXing.Net.Mobile.Forms;

namespace DalriRa.Tests
{
    // The app pages of Settings (jobs 47-51), tried as a user would through the launcher, against the server stand-in.
    [Collection("Phone")]
    public class AccountTests
    {
        /// <summary>Waits until the phone shows the text beside the page (toast, intent ...), counting what the last command printed.</summary>
        internal static bool Showed(Launcher launcher, string printed, string text)
        {
            // Seeding with the command's own output lets a text that was already printed count at
            // once, with no waiting.
            var seen = new StringBuilder(printed);
            // At most 100 rounds of 100 ms, so a text that never appears costs about ten seconds
            // before false is returned.
            for (int i = 0; i < 100 && !seen.ToString().Contains(text); i++)
            {
                Thread.Sleep(100);
                seen.AppendJoin("\n", launcher.TakeShown());
            }
            // Checked once more after the loop, so the last batch that TakeShown returned is still
            // counted when the rounds run out.
            return seen.ToString().Contains(text);
        }

        /// <summary>
        /// Every settings test starts from a logged-in launcher with the settings tab already
        /// tapped.
        /// </summary>
        static Launcher InSettings()
        {
            var launcher = PagesTests.LoggedIn();
            launcher.Run("tap 设置");
            return launcher;
        }

        [Fact]
        public void UpdateCheckFindsTheInstalledVersionLatest()
        {
            var launcher = InSettings();
            // TapLater's printed output is handed to Showed, so a message that arrives with the
            // tap or shortly after it both count.
            Assert.True(Showed(launcher, PagesTests.TapLater(launcher, "检查更新"), "当前版本已是最新版本"));
        }

        [Fact]
        public void OlderInstallDownloadsTheReleaseAndOpensTheInstaller()
        {
            // a phone with an older build than the server's release
            var installed = Android.Content.PM.PackageManager.Instance.Manifest;
            // The manifest object is shared by the whole test process, so its version code is kept
            // here to be restored later.
            var versionCode = installed.VersionCode;
            // One below the installed code makes the server's release look newer, which is what
            // makes the update alert appear.
            installed.VersionCode = versionCode - 1;
            try
            {
                // The update check runs before login, so the alert is awaited on the login screen
                // and the screen dump is the failure message.
                var launcher = PagesTests.AtLogin();
                Assert.True(launcher.WaitFor("[alert] 软件更新"), launcher.Screen());
                // The text that is waited for names the downloaded file and the Android package
                // MIME type, which is the installer being opened.
                Assert.True(Showed(launcher, launcher.Run("answer 确定"), "dalrira.peiwang.apk (application/vnd.android.package-archive)"));
                Assert.True(new FileInfo(Path.Combine(Phone.Storage, "sdcard", "dalrira.peiwang.apk")).Length > 0);
                launcher.WaitIdle();
                // WaitIdle comes first so that the download text is checked only after the page
                // has settled.
                Assert.DoesNotContain("正在下载更新", launcher.Screen());
            }
            finally
            {
                // Without this the lowered code would keep triggering the update alert in every
                // later test of the run.
                installed.VersionCode = versionCode;
            }
        }

        [Fact]
        public void DownloadQrCodeHoldsTheDownloadPageOfTheServer()
        {
            var launcher = InSettings();
            PagesTests.TapLater(launcher, "下载二维码");
            // Single fails if the Grid named EWCode holds no barcode view or more than one.
            var code = launcher.TopPage.FindByName<Grid>("EWCode").Children.OfType<ZXingBarcodeImageView>().Single();
            Assert.Equal(TestServer.Host + "/appManageBundle/appDownload.xhtml", code.BarcodeValue);
            // A non-null Source shows the view drew an image; the barcode view clears Source only
            // when its value is empty.
            Assert.NotNull(code.Source);
        }

        [Fact]
        public void IntroductionReplaysFromSettingsAndReturnsThere()
        {
            var launcher = InSettings();
            PagesTests.TapLater(launcher, "版本介绍");
            Assert.Equal("IntroductoryPages", launcher.TopPage.GetType().Name);
            // Swipes up to ten times, stopping as soon as the enter button is on screen.
            for (int i = 0; i < 10 && !launcher.Screen().Contains("[立即进入]"); i++)
                launcher.Run("swipe left");
            launcher.Run("tap 立即进入");
            launcher.Run("tap 取消");
            Assert.Equal("SettingPage", launcher.TopPage.GetType().Name);
        }

        [Fact]
        public void DataReportSendsTheChosenZone()
        {
            var launcher = PagesTests.LoggedIn();
            PagesTests.CreateZone(launcher, "工程F", "台区F");
            // a pole surveyed in the zone, as the map page stores it
            var zone = ProjectBLL.GetInstance().GetALLZoneInfo().Single(z => z.ProjectName == "台区F");
            var pole = new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = 1, Type = "rod", SurveyId = zone.SurveyId, RecordState = 1, Latitude = 28.7, Longitude = 115.98 };
            // The pole's only form field is its own Id under the key "ID".
            PointBLL.GetInstance().InsertPointInfo(pole, new List<CellModelInfoForPoint> { new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = pole.Id, Key = "ID", FormValue = pole.Id } });

            launcher.Run("tap 设置");
            Thread.Sleep(600);
            // The long press on the contact row is how this test reaches the database file entry
            // that it taps next.
            launcher.Run("hold 联系我们");
            PagesTests.TapLater(launcher, "当前数据库文件");
            launcher.Run("tap 台区F");
            // The report's success message is waited for; on failure the screen dump is shown.
            Assert.True(Showed(launcher, launcher.Run("tap 上 报"), "上报成功"), launcher.Screen());
        }

        [Fact]
        public void ContactRowDialsAndAddressRowCopiesTheServer()
        {
            var launcher = InSettings();
            // Tapping the contact row opens a tel: URI, and holding the address row copies the
            // server host to the clipboard.
            Assert.Contains("(open) tel:000-00000000", PagesTests.TapLater(launcher, "联系我们"));
            Assert.Contains("(clipboard) " + TestServer.Host, launcher.Run("hold 登录网址"));
        }
    }
}
