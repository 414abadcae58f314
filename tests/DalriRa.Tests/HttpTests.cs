using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.CrossModal;
using DalriRa.App.CrossModal.Droid;
using DalriRa.App.Log;
using DalriRa.App.Log.Droid;
using DalriRa.App.HttpClients;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.Utils.Droid;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace DalriRa.Tests
{
    /// <summary>
    /// The server stand-in, once per test run, as a process on a free port over a copy of its data folder. HttpConstant
    /// reads AppVersionConfig.HOST once per process, so the host is set and read when the test assembly loads, and
    /// every test that reaches the backend in this run reaches this server.
    /// </summary>
    public static class TestServer
    {
        static readonly StringBuilder output = new StringBuilder();

        public static string Host { get; private set; }

        /// <summary>The checkout's top folder, the one that holds DalriRa.sln.</summary>
        public static string Root { get; private set; }

        /// <summary>A new empty folder, e.g. the storage of a new phone.</summary>
        public static string Temp(string name)
        {
            var dir = Path.Combine(Path.GetTempPath(), "dalrira-" + name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [ModuleInitializer]
        internal static void Start()
        {
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "DalriRa.sln"))) root = Path.GetDirectoryName(root);
            Root = root;
            var data = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dalrira-server-" + Guid.NewGuid().ToString("N"))).FullName;
            foreach (var f in Directory.GetFiles(Path.Combine(root, "stubs", "Server", "data")))
                File.Copy(f, Path.Combine(data, Path.GetFileName(f)));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Host = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var started = new ManualResetEventSlim();
            var process = new Process
            {
                StartInfo = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "Server.dll")}\" --urls {Host} --data \"{data}\"")
                { RedirectStandardOutput = true, UseShellExecute = false }
            };
            process.OutputDataReceived += (s, e) =>
            {
                lock (output) output.AppendLine(e.Data);
                if (e.Data?.Contains("Now listening") == true) started.Set();
            };
            process.Start();
            process.BeginOutputReadLine();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { process.Kill(); Directory.Delete(data, true); };
            started.Wait(TimeSpan.FromSeconds(30));
            DalriRa.App.Config.AppVersionConfig.HOST = Host;
            RuntimeHelpers.RunClassConstructor(typeof(HttpConstant).TypeHandle);
        }

        /// <summary>The last SMS code that the server logged for the account.</summary>
        public static string SmsCode(string username)
        {
            lock (output)
            {
                var found = Regex.Matches(output.ToString(), "SMS code for " + Regex.Escape(username) + @" \(.*?\): (\d{6})");
                return found.Count == 0 ? null : found[found.Count - 1].Groups[1].Value;
            }
        }
    }

    // Log in, change and reset a password, and the metadata download at start, through the app's own clients.
    [Collection("Phone")]
    public class HttpTests : IClassFixture<FoundationFixture>
    {
        // The rest of what MainActivity registers, the app, whose constructor sets up the clients' HTTP handler, and
        // the config database that the start opens.
        public HttpTests()
        {
            DependencyService.Register<ILogerFileHandler, LogFileHandlerForAndroid>();
            DependencyService.Register<ISharedPreferences, SharedPreferencesForAndroid>();
            DependencyService.Register<IModalView, ModalViewAndroidImplementation>();
            DependencyService.Register<IEncryptUtils, EncryptUtils>();
            DependencyService.Register<ISerializeUserDataUtils, SerializeUserDataUtils>();
            if (Application.Current == null) new DalriRa.App.App();
            DalriRa.App.DAL.DataApp.InitCongigDb();
        }

        static string Md5(string text) => EncryptUtilsProxy.GetInstance().EncryptByMD5(text);

        static Task<(UserDetails user, Exception ex)> Login(string username, string password)
        {
            var done = new TaskCompletionSource<(UserDetails, Exception)>();
            UserHttp.GetInstance().UserLogin(new UserRequestModel { Username = username, Password = Md5(password), UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo() },
                (user, ex) => done.SetResult((user, ex)));
            return done.Task.WaitAsync(TimeSpan.FromSeconds(30));
        }

        // The metadata, as the start asks for it when the cached copy is stale; the failure, if any.
        internal static Exception DownloadMetadata()
        {
            var done = new TaskCompletionSource<Exception>();
            ConfigHttp.GetInstance().DownloadConfig(new AppConfigRequestModel { ConfigVersion = 0, UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo() },
                (ex, version) => { done.SetResult(ex); return Task.CompletedTask; });
            return done.Task.WaitAsync(TimeSpan.FromSeconds(30)).GetAwaiter().GetResult();
        }

        [Fact]
        public void MetadataIsDownloadedAndReplacesTheCachedOne()
        {
            Assert.Null(DownloadMetadata());
            Assert.True(MetaDataUtils.CheckMatchMetaData());
            Assert.Equal("待勘察", MetaDataUtils.GetSurveyMetaDataByKey("5", "surveyMeta", "KCZT"));
        }

        [Fact]
        public async Task LoginTakesTheRightPasswordAndRefusesAWrongOne()
        {
            var (user, ex) = await Login("test", "test123");
            Assert.Null(ex);
            Assert.Equal("注册用户", user.RoleType);
            Assert.False(string.IsNullOrEmpty(user.Token));

            (user, ex) = await Login("test", "wrong1");
            Assert.Null(user);
            Assert.Equal("用户名或密码错误", ex.Message);
        }
    }
}
