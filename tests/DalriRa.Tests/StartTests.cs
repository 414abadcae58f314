using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Device;
using Xunit;

namespace DalriRa.Tests
{
    // The start: the app as the launcher starts it (through MainActivity), against the server stand-in.
    [Collection("Phone")]
    public class StartTests
    {
        static string Temp(string name)
        {
            var dir = Path.Combine(Path.GetTempPath(), "dalrira-" + name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Starts the server stand-in over a copy of its data on a free port of this machine.</summary>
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

        [Fact]
        public void StartsOnTheIntroAndEntersTheLoginPage()
        {
            var launcher = new Launcher(Temp("phone"), StartServer());
            try
            {
                launcher.Start();
                Assert.Equal("IntroductoryPages", launcher.TopPage.GetType().Name);

                for (int i = 0; i < 10 && !launcher.Screen().Contains("[立即进入]"); i++)
                    launcher.Run("swipe left");
                launcher.Run("tap 立即进入");
                // the app asks whether to watch the intro video first
                launcher.Run("tap 取消");

                for (int i = 0; i < 300 && launcher.TopPage.GetType().Name != "LoginPage"; i++)
                    Thread.Sleep(100);
                Assert.True(launcher.TopPage.GetType().Name == "LoginPage", launcher.Screen());
            }
            finally
            {
                // the metadata the start loaded stays in the process; the other tests start without it
                DalriRa.App.CommonUtils.MetaDataUtils.SurveyMetaData.Clear();
            }
        }
    }
}
