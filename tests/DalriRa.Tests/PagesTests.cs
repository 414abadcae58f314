using System;
using System.IO;
using System.Linq;
using System.Threading;
using Device;
using Xamarin.Forms;
using Xunit;

namespace DalriRa.Tests
{
    // Account, settings and project-list pages, tried as a user would through the launcher,
    // against the server stand-in (account "test" / "test123").
    [Collection("Phone")]
    public class PagesTests : IDisposable
    {
        /// <summary>As in a new phone process, nothing is kept from an earlier start of the app.</summary>
        internal static void AsNewProcess()
        {
            // This is cleared before the Application.Current check, so it is reset even when no
            // app has been created yet.
            Android.App.Phone.Fix = null;
            // With no Application, no pages or flags exist yet, so nothing else needs clearing.
            if (Application.Current == null) return;
            // Cached pages are dropped, so the next start builds new ones instead of reusing pages
            // from an earlier test.
            DalriRa.App.ViewModels.BeanFactory.Instance().ClearBean();
            // The chained assignment sets both static flags to false.
            DalriRa.App.App.isPushPage = DalriRa.App.App.isConfigFinished = false;
        }

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so every test
        /// leaves the static state clean for the next one.
        /// </summary>
        public void Dispose() => AsNewProcess();


        /// <summary>Starts the app against the shared server stand-in and enters it from the intro; the login page is on top.</summary>
        internal static Launcher AtLogin()
        {
            AsNewProcess();
            var launcher = new Launcher(TestServer.Temp("phone"), TestServer.Host);
            launcher.Start();
            // Swipes through the intro at most ten times, until the enter button appears in the
            // screen text.
            for (int i = 0; i < 10 && !launcher.Screen().Contains("[立即进入]"); i++)
                launcher.Run("swipe left");
            launcher.Run("tap 立即进入");
            launcher.Run("tap 取消");
            // WaitFor returns false if the text never appears. The current screen is passed as the
            // assert message, so a failure shows what the phone displayed.
            Assert.True(launcher.WaitFor("[登     录]"), launcher.Screen());
            return launcher;
        }

        /// <summary>Starts the app, enters it from the intro and logs in; the project list is on top.</summary>
        internal static Launcher LoggedIn()
        {
            var launcher = AtLogin();
            launcher.Run("type 请输入您的账号 test");
            launcher.Run("type 请输入登录密码 test123");
            launcher.Run("tap 登     录");
            // The share button only exists on the project list, so seeing it proves the login went
            // through. The answer that follows replies to the dialog the list puts up.
            Assert.True(launcher.WaitFor("[分享工程]"), launcher.Screen());
            launcher.Run("answer 确定");
            return launcher;
        }

        /// <summary>Taps after a pause: the app ignores a second page push within 500 ms.</summary>
        internal static string TapLater(Launcher launcher, string what)
        {
            // 600 ms is more than the app's 500 ms window, so the push that follows is not
            // ignored.
            Thread.Sleep(600);
            return launcher.Run("tap " + what);
        }

        /// <summary>Shows the buttons that LoginPage shows on iOS only (register, deregister).</summary>
        static void AsOnIos(Launcher launcher, string button) =>
            Android.App.Phone.Run(() => launcher.TopPage.FindByName<Button>(button).IsVisible = true);

        static string LogIn(Launcher launcher, string username, string password)
        {
            launcher.Run("type 请输入您的账号 " + username);
            launcher.Run("type 请输入登录密码 " + password);
            // Returns the screen after the tap, so callers can look for the server's message in
            // it.
            return launcher.Run("tap 登     录");
        }

        /// <summary>Registers an account from the login page as on iOS; back on the login page.</summary>
        static void Register(Launcher launcher, string username, string password)
        {
            AsOnIos(launcher, "RegisterBtn");
            TapLater(launcher, "注册账号");
            SubmitRegistration(launcher, username, password);
            // A successful registration closes the register page, so the login button shows again.
            Assert.True(launcher.WaitFor("[登     录]"), launcher.Screen());
        }

        /// <summary>Fills in the register page and submits it; what the phone showed until the server's reply.</summary>
        static string SubmitRegistration(Launcher launcher, string username, string password)
        {
            launcher.Run("type 请输入您的账号 " + username);
            launcher.Run("type 请输入密码 " + password);
            launcher.Run("type 请再次输入密码 " + password);
            launcher.Run("type 请输入用户名 " + username);
            launcher.Run("type 请输入电话号码 13900000001");
            // Returns whatever the tap showed, which includes a refusal message when there is one.
            return launcher.Run("tap 立即注册");
        }

        [Fact]
        public void RegisteredAccountCanLogIn()
        {
            var launcher = AtLogin();
            // a name the server already has: its message, and the register page stays open
            AsOnIos(launcher, "RegisterBtn");
            TapLater(launcher, "注册账号");
            var shown = SubmitRegistration(launcher, "test", "abc123");
            Assert.True(AccountTests.Showed(launcher, shown, "该账号已存在"), shown);
            Assert.Equal("RegisterPage", launcher.TopPage.GetType().Name);

            // The form is still open from the refused try, so it is filled in again with a new
            // name.
            SubmitRegistration(launcher, "newuser", "abc123");
            Assert.True(launcher.WaitFor("[登     录]"), launcher.Screen());
            LogIn(launcher, "newuser", "abc123");
            Assert.True(launcher.WaitFor("[分享工程]"), launcher.Screen());
            launcher.Run("answer 确定");
        }

        [Fact]
        public void DeregisteredAccountCannotLogIn()
        {
            var launcher = AtLogin();
            // An account is made first, so the deregistration below has something to remove.
            Register(launcher, "gone", "abc123");

            AsOnIos(launcher, "CancelBtn");
            TapLater(launcher, "注销账号");
            launcher.Run("type 请输入您的账号 gone");
            launcher.Run("type 请输入密码 abc123");
            // The success message appears in the screen that the tap returns.
            Assert.Contains("操作成功", launcher.Run("tap 立即注销"));
            Assert.True(launcher.WaitFor("[登     录]"), launcher.Screen());

            LogIn(launcher, "gone", "abc123");
            // A login with the removed account leaves the login page on top.
            Assert.Equal("LoginPage", launcher.TopPage.GetType().Name);
        }

        [Fact]
        public void PasswordIsResetBySmsCode()
        {
            var launcher = AtLogin();
            Register(launcher, "forgot", "abc123");
            TapLater(launcher, "找回密码");
            launcher.Run("type 请输入账号名 forgot");
            launcher.Run("tap 获取验证码");
            for (int i = 0; i < 50 && TestServer.SmsCode("forgot") == null; i++) Thread.Sleep(100);
            launcher.Run("type 请输入验证码 " + TestServer.SmsCode("forgot"));
            launcher.Run("type 请输入新密码 xyz789");
            launcher.Run("type 请再次输入新密码 xyz789");
            launcher.Run("tap 确定");
            Assert.True(launcher.WaitFor("[登     录]"), launcher.Screen());

            LogIn(launcher, "forgot", "xyz789");
            Assert.True(launcher.WaitFor("[分享工程]"), launcher.Screen());
            launcher.Run("answer 确定");
        }

        [Fact]
        public void WeakPasswordIsChangedAfterLogIn()
        {
            var launcher = AtLogin();
            // the register page refuses a weak password: the account is made as an older client would
            var made = new System.Threading.Tasks.TaskCompletionSource<bool>();
            // The account is registered directly through UserHttp, with the MD5 of "123456" as the
            // password, so the page's strength check never runs.
            DalriRa.App.HttpClients.UserHttp.GetInstance().RegisterHttps(new DalriRa.App.Models.RegisterRequestModel { userAccount = "weak", userName = "weak",
                password = DalriRa.App.Utils.EncryptUtilsProxy.GetInstance().EncryptByMD5("123456"), phoneNumber = "13900000002" }, (ok, ex) => made.SetResult(ok));
            // Waits up to 30 s for the callback, and requires that the server accepted the
            // account.
            Assert.True(made.Task.Wait(TimeSpan.FromSeconds(30)) && made.Task.Result);

            LogIn(launcher, "weak", "123456");
            // Logging in with the weak password brings up a prompt with "立即修改", which is answered
            // to open the change form.
            Assert.True(launcher.WaitFor("立即修改"), launcher.Screen());
            launcher.Run("answer 立即修改");
            launcher.Run("type 请输入原密码 123456");
            launcher.Run("type 请输入新密码 abc456");
            launcher.Run("type 请再次输入新密码 abc456");
            launcher.Run("tap 确定");
            // After the change, the app goes back to the login page, and the new password must be
            // used.
            Assert.True(launcher.WaitFor("[登     录]"), launcher.Screen());

            LogIn(launcher, "weak", "abc456");
            Assert.True(launcher.WaitFor("[分享工程]"), launcher.Screen());
            launcher.Run("answer 确定");
        }

        [Fact]
        public void LogInOpensTheProjectListAndLogOutReturnsToLogin()
        {
            var launcher = LoggedIn();
            Assert.Equal("ProjectListPage", launcher.TopPage.GetType().Name);

            launcher.Run("tap 设置");
            // TapLater here because the settings tap has just pushed a page.
            TapLater(launcher, "退出登录");
            launcher.Run("answer 是");
            Assert.True(launcher.WaitFor("[登     录]"), launcher.Screen());
            Assert.Equal("LoginPage", launcher.TopPage.GetType().Name);
        }

        [Fact]
        public void AccountInfoShowsTheLoggedInUser()
        {
            var launcher = LoggedIn();
            launcher.Run("tap 设置");
            var screen = TapLater(launcher, "测试用户");
            Assert.Equal("UserInfo", launcher.TopPage.GetType().Name);
            Assert.Contains("示例公司", screen);
        }

        // The map type that App stores at start (Tianditu) has no row on the map selection page:
        // no row is marked until one is tapped, and then only that one.
        [Fact]
        public void MapSelectionMarksOnlyTheStoredMapType()
        {
            var launcher = LoggedIn();
            launcher.Run("tap 设置");
            var screen = TapLater(launcher, "地图设置");
            Assert.Equal("SelectMapPage", launcher.TopPage.GetType().Name);
            // No line is marked with "(image)" before a row is tapped.
            Assert.DoesNotContain("(image)", screen);
            screen = launcher.Run("tap MapBox地图");
            // After the tap, exactly one screen line ends with the mark.
            Assert.Single(screen.Split('\n'), line => line.EndsWith("(image)"));
        }

        // A settings picker whose list is replaced by null shows and keeps none of the old entries.
        [Fact]
        public void PickerListReplacedByNullLeavesNoEntryOrKey()
        {
            // A unit check on the control alone, with no launcher or page.
            var picker = new DalriRa.App.UIControlViews.PickerControl();
            picker.ItemsSourceIList = new System.Collections.Generic.List<DalriRa.App.Models.PullDownListEntity>
            {
                new DalriRa.App.Models.PullDownListEntity { Key = "1", Value = "一" },
                new DalriRa.App.Models.PullDownListEntity { Key = "2", Value = "二" },
            };
            // The key "2" is selected before the list is replaced, so the test shows that the
            // selection is dropped as well.
            picker.SelectedItem = "2";
            picker.ItemsSourceIList = null;
            Assert.Empty(picker.Items);
            Assert.Null(picker.SelectedItem);
        }

        /// <summary>Creates a project and zone by hand from the project list; returns the list's screen.</summary>
        internal static string CreateZone(Launcher launcher, string project, string zone)
        {
            TapLater(launcher, "+");
            TapLater(launcher, "新建工程");
            launcher.Run("type 请输入项目名称 " + project);
            launcher.Run("type 请输入台区名称 " + zone);
            // "pick" chooses an entry in a picker that is named by a number, not by a label.
            launcher.Run("pick 8 第一批");
            launcher.Run("pick 12 10kV");
            launcher.Run("type 请输入勘察桩位移动范围 500");
            launcher.Run("tap 截止日期");
            // The date is set on the date dialog; the following answer closes that dialog.
            launcher.Run("date 2027-01-31");
            launcher.Run("answer OK");
            // Returns the screen after confirming, which callers read as the project list.
            return launcher.Run("tap 确定");
        }

        // A zone's point placed where the phone stands, the zone finished and shared (job 17): the shared
        // survey data holds the point.
        [Fact]
        public void SharedFinishedZoneHoldsItsPoints()
        {
            var launcher = LoggedIn();
            CreateZone(launcher, "工程F", "台区F");
            // the map page for the zone, past the list's role check, as DataItemTapped opens it
            Android.App.Phone.Run(() =>
            {
                // The zone is looked up on the UI thread by the name given to CreateZone. The
                // map's coordinate type is set from the zone's survey before the page is fetched
                // from BeanFactory.
                var zone = DalriRa.App.BLL.ProjectBLL.GetInstance().GetALLZoneInfo().First(z => z.ProjectName == "台区F");
                DalriRa.App.CommonUtils.CoordinateUtils.SetMapCoordType(zone.SurveyCoordType);
                var page = DalriRa.App.ViewModels.BeanFactory.Instance().GetBean<DalriRa.App.FormViews.BaiduMapPage>(typeof(DalriRa.App.FormViews.BaiduMapPage));
                (page.ZoneInfoParamIn, page.CanNotUpdatePinAndCircleLocation, page.IsFinishedLoadData, page.isEntryFromProject) = (zone, false, false, true);
                ((DalriRa.App.ViewModels.BaseContentPage)launcher.TopPage).PopAsyncToPage(page);
            });
            // Waits until the page has settled before the phone's location is set.
            launcher.WaitIdle();
            launcher.Run("location 28.7060 115.9770");
            TapLater(launcher, "定位");
            var vm = ((DalriRa.App.FormViews.BaiduMapPage)launcher.TopPage).baiduMapViewModel;
            // The point and reference types are set on the view model directly, on the UI thread.
            Android.App.Phone.Run(() => (vm.mapPageModel.PointType, vm.mapPageModel.RefPointType) = ("cable", "0"));
            launcher.Run("tap 确定");
            launcher.Run("swipe up");
            launcher.Run("tap 保存");
            TapLater(launcher, "返回");
            // The zone row is named by zone and survey state, so the tap targets the zone while it
            // is still being surveyed.
            launcher.Run("tap 台区F / 勘察中");
            TapLater(launcher, "分享工程");
            // On the share list, the zone row shows a mark image; tapping it selects the zone.
            launcher.Run("tap 台区F / (image)");
            var shown = launcher.Run("tap 确定");
            // Collects what the phone shows, for at most 100 × 100 ms, until a "(share)" line
            // appears. The zip's path is the text after ": " on that line.
            for (int i = 0; i < 100 && !shown.Contains("(share)"); i++, Thread.Sleep(100)) shown += string.Join("\n", launcher.TakeShown());
            var zip = shown.Split('\n').First(l => l.StartsWith("(share)")).Split(": ")[1].Trim();

            using var archive = System.IO.Compression.ZipFile.OpenRead(zip);
            // A "LATITUDE_BD09" key in surveyData.json shows that the placed point was written to
            // the shared data.
            Assert.Contains("\"LATITUDE_BD09\"", new StreamReader(archive.GetEntry("surveyData.json").Open()).ReadToEnd());
        }

        [Fact]
        public void ZoneCreatedByHandIsListed()
        {
            var launcher = LoggedIn();
            // the page shows the year it saves; a name it refuses leaves the last one shown; a remark left
            // from before is gone when it shows again
            TapLater(launcher, "+");
            // The year picker starts on the current year, and that year is saved.
            Assert.Contains($"<picker 年份: {DateTime.Now.Year}>", TapLater(launcher, "新建工程"));
            launcher.Run("type 请输入项目名称 工程A");
            // A name ending in "/" is refused, so the entry still holds "工程A".
            Assert.Contains("<entry 请输入项目名称: 工程A>", launcher.Run("type 请输入项目名称 工程A/"));
            // The remark editor has no placeholder (it shows as "<editor : >"), so it is reached
            // by number 17.
            launcher.Run("type 17 旧备注");
            TapLater(launcher, "返回");
            TapLater(launcher, "+");
            // When the form is opened again, the remark typed before is gone.
            Assert.Contains("<editor : >", TapLater(launcher, "新建工程"));
            TapLater(launcher, "返回");
            var screen = CreateZone(launcher, "工程A", "台区1");

            Assert.Equal("ProjectListPage", launcher.TopPage.GetType().Name);
            Assert.Contains("工程A", screen);
            Assert.Contains("台区1", screen);
        }

        [Fact]
        public void SearchShowsOnlyMatchingZones()
        {
            var launcher = LoggedIn();
            CreateZone(launcher, "工程S", "东区");
            CreateZone(launcher, "工程T", "西区");

            // Types into the search entry; the list is filtered as the text changes.
            launcher.Run("type 请输入项目名称或台区名称 西区");
            var screen = launcher.Screen();
            Assert.Contains("西区", screen);
            Assert.DoesNotContain("东区", screen);
        }

        [Fact]
        public void DeletedZoneLeavesTheList()
        {
            var launcher = LoggedIn();
            CreateZone(launcher, "工程D", "台区D");

            launcher.Run("tap 删除");
            // In delete mode, each row shows its check state ("False"), and tapping the row
            // selects it.
            launcher.Run("tap 台区D / False");
            TapLater(launcher, "删除");
            launcher.Run("answer 确定");
            launcher.WaitIdle();
            var screen = launcher.Screen();
            Assert.DoesNotContain("台区D", screen);
        }

        [Fact]
        public void ZipWithoutProjectDataIsRefused()
        {
            var launcher = LoggedIn();
            // A zip that holds only a readme, with no project data in it.
            var zip = Path.Combine(TestServer.Temp("zip"), "其他.zip");
            using (var archive = System.IO.Compression.ZipFile.Open(zip, System.IO.Compression.ZipArchiveMode.Create))
                using (var w = new StreamWriter(archive.CreateEntry("readme.txt").Open())) w.Write("no project");
            // The file is handed to the phone before the import is tapped, so that the import
            // reads it.
            launcher.Run("file " + zip);
            TapLater(launcher, "+");
            TapLater(launcher, "导入工程");
            var screen = launcher.Run("tap 确定");
            // The refusal may show in the tap's own screen or arrive later, so both are checked.
            Assert.True(screen.Contains("不包含工程信息") || launcher.WaitFor("不包含工程信息"), screen);
            // The list still shows its empty-state text, because nothing was imported.
            Assert.Contains("暂无数据", launcher.Screen());
        }

        [Fact]
        public void BatchCreationReportsTheRowWhoseProjectExists()
        {
            var launcher = LoggedIn();
            CreateZone(launcher, "工程E", "台区E");
            var xls = Path.Combine(TestServer.Temp("xls"), "批量.xls");
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = book.CreateSheet();
            // A header row plus two data rows. The third sheet row repeats "工程E", made by hand
            // above, so the message counts rows from 1 with the header included: "第3行".
            var rows = new[]
            {
                new[] { "项目名称（必填）", "台区名称（必填）", "批次", "年份", "电压等级", "勘察桩位移动范围(m)", "截止日期", "备注" },
                new[] { "工程N", "台区N", "第一批", "", "10kV", "300", "2027-01-31", "" },
                new[] { "工程E", "台区E", "第一批", "", "10kV", "300", "2027-01-31", "" },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            // HSSFWorkbook writes the old binary .xls format.
            using (var f = File.Create(xls)) book.Write(f);
            launcher.Run("file " + xls);
            TapLater(launcher, "+");
            TapLater(launcher, "批量创建");
            var screen = launcher.Run("tap 确定");
            Assert.True(screen.Contains("第3行工程已存在") || launcher.WaitFor("第3行工程已存在"), screen);
            launcher.Run("answer 确定");
            // The row before the duplicate is still created, so "台区N" shows in the list.
            Assert.True(launcher.WaitFor("台区N"), launcher.Screen());
        }
    }
}
