// Stand-in for the Android side of Plugin.DeviceInfo: the stand-in phone's identity. Its id is made once
// and kept in the phone's storage, as Android keeps its device id.
using System;
using System.IO;
using Android.App;

namespace Plugin.DeviceInfo.Abstractions
{
    public enum Platform { Unknown, iOS, Android, WindowsPhone, Windows, WindowsTablet, WindowsPhoneRT, Tizen, UWP, macOS, tvOS, watchOS }
}

namespace Plugin.DeviceInfo
{
    using Plugin.DeviceInfo.Abstractions;

    public partial class CrossDeviceInfo
    {
        public static CrossDeviceInfo Current { get; } = new CrossDeviceInfo();

        public string Id
        {
            get
            {
                var file = Path.Combine(Phone.Folder("system"), "device_id");
                if (!File.Exists(file))
                    File.WriteAllText(file, Guid.NewGuid().ToString("N").Substring(0, 16));
                return File.ReadAllText(file);
            }
        }

        public string Model => "Stand-in Phone";

        public Platform Platform => Platform.Android;

        public string Version => "10";

        public Version VersionNumber => new Version(10, 0);
    }
}
