using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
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
        static void AsNewProcess()
        {
            if (Application.Current == null) return;
            DalriRa.App.ViewModels.BeanFactory.Instance().ClearBean();
            DalriRa.App.App.isPushPage = DalriRa.App.App.isConfigFinished = false;
        }

        public void Dispose() => AsNewProcess();

        static string Temp(string name)
        {
            var dir = Path.Combine(Path.GetTempPath(), "dalrira-" + name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string StartServer()
        {
            var repo = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(repo.FullName, "stubs", "Server", "data"))) repo = repo.Parent;
            var data = Temp("server");
            foreach (var f in Directory.GetFiles(Path.Combine(repo.FullName, "stubs", "Server", "data")))
                File.Copy(f, Path.Combine(data, Path.GetFileName(f)));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var url = "http://127.0.0.1:" + port;
            var main = System.Reflection.Assembly.Load("Server").EntryPoint;
            new Thread(() => main.Invoke(null, new object[] { new[] { "--urls", url, "--data", data } })) { IsBackground = true }.Start();
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return url; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new TimeoutException("the server stand-in did not start");
        }

        /// <summary>Starts the app, enters it from the intro and logs in; the project list is on top.</summary>
        static Launcher LoggedIn()
        {
            AsNewProcess();
            var launcher = new Launcher(Temp("phone"), StartServer());
            launcher.Start();
            for (int i = 0; i < 10 && !launcher.Screen().Contains("[立即进入]"); i++)
                launcher.Run("swipe left");
            launcher.Run("tap 立即进入");
            launcher.Run("tap 取消");
            Assert.True(launcher.WaitFor("[登     录]"), launcher.Screen());
            launcher.Run("type 请输入您的账号 test");
            launcher.Run("type 请输入登录密码 test123");
            launcher.Run("tap 登     录");
            Assert.True(launcher.WaitFor("[分享工程]"), launcher.Screen());
            launcher.Run("answer 确定");
            return launcher;
        }

        /// <summary>Taps after a pause: the app ignores a second page push within 500 ms.</summary>
        static string TapLater(Launcher launcher, string what)
        {
            Thread.Sleep(600);
            return launcher.Run("tap " + what);
        }

        [Fact]
        public void LogInOpensTheProjectListAndLogOutReturnsToLogin()
        {
            var launcher = LoggedIn();
            Assert.Equal("ProjectListPage", launcher.TopPage.GetType().Name);

            launcher.Run("tap 设置");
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

        [Fact]
        public void ZoneCreatedByHandIsListed()
        {
            var launcher = LoggedIn();
            launcher.Run("tap +");
            TapLater(launcher, "新建工程");
            launcher.Run("type 请输入项目名称 工程A");
            launcher.Run("type 请输入台区名称 台区1");
            launcher.Run("pick 8 第一批");
            launcher.Run("pick 12 10kV");
            launcher.Run("type 请输入勘察桩位移动范围 500");
            // the phone stand-in has no date dialog: the picked date is written as the page does
            Android.App.Phone.Run(() => launcher.TopPage.FindByName<Label>("dateLabel").Text = "2027-01-31");
            var screen = launcher.Run("tap 确定");

            Assert.Equal("ProjectListPage", launcher.TopPage.GetType().Name);
            Assert.Contains("工程A", screen);
            Assert.Contains("台区1", screen);
        }
    }
}
