using System;
using System.IO;
using System.Linq;
using Xunit;

namespace DalriRa.Tests
{
    // The start: the app as the launcher starts it (through MainActivity), against the server stand-in.
    [Collection("Phone")]
    public class StartTests
    {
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
            foreach (var a in new[] { Path.Combine(AppContext.BaseDirectory, "Device.dll"), "--host", TestServer.Host, "--storage", TestServer.Temp("phone") })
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
