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

        /// <summary>
        /// As the phone starts an app, in a process of its own: the launcher (stubs/Device) starts MainActivity.
        /// </summary>
        [Fact]
        public void StartsOnTheIntroAndEntersTheLoginPage()
        {
            var start = new System.Diagnostics.ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
                StandardOutputEncoding = System.Text.Encoding.UTF8,
            };
            foreach (var a in new[] { Path.Combine(AppContext.BaseDirectory, "Device.dll"), "--host", StartServer(), "--storage", Temp("phone") })
                start.ArgumentList.Add(a);
            using (var phone = System.Diagnostics.Process.Start(start))
            {
                phone.StandardInput.WriteLine("wait 1");
                for (int i = 0; i < 4; i++) phone.StandardInput.WriteLine("swipe left");
                // the app asks whether to watch the intro video first
                foreach (var line in new[] { "tap 立即进入", "tap 取消", "wait 3", "screen" })
                    phone.StandardInput.WriteLine(line);
                phone.StandardInput.Close();
                var output = phone.StandardOutput.ReadToEndAsync();
                Assert.True(phone.WaitForExit(120000), "the launcher did not quit");
                var screens = output.Result.Split(new[] { "> " }, StringSplitOptions.None);
                Assert.StartsWith("== IntroductoryPages ==", screens[0].Trim());
                Assert.Contains("[立即进入]", output.Result);
                Assert.StartsWith("screen\n== 登陆界面 ==", screens.Last().Replace("\r", ""));
            }
        }
    }
}
