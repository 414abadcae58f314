// Stand-in for Android.OS: the phone's external storage (a folder of the phone's storage), its Android
// version, and the app's process.
using Android.App;

namespace Android.OS
{
    public static partial class Environment
    {
        public const string MediaMounted = "mounted";

        public static string ExternalStorageState => MediaMounted;

        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Phone.Folder("sdcard"));
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        P = 28,
        Q = 29
    }

    public static partial class Build
    {
        public static partial class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;

            public static string Release => "10";
        }
    }

    public static partial class Process
    {
        public static int MyPid() => System.Environment.ProcessId;

        /// <summary>The app's process ends: the stand-in phone shows it and its launcher stops the app.</summary>
        public static void KillProcess(int pid) => Phone.Show("killed", pid.ToString());
    }

    public partial interface IParcelable
    {
    }
}

namespace Android.OS
{
    /// <summary>The free room of the file system that holds a path.</summary>
    public partial class StatFs : Java.Lang.Object
    {
        readonly System.IO.DriveInfo drive;

        public StatFs(string path)
        {
            var full = System.IO.Path.GetFullPath(path);
            drive = System.Linq.Enumerable.First(System.Linq.Enumerable.OrderByDescending(
                System.Linq.Enumerable.Where(System.IO.DriveInfo.GetDrives(), d => full.StartsWith(d.RootDirectory.FullName)),
                d => d.RootDirectory.FullName.Length));
        }

        public long AvailableBytes => drive.AvailableFreeSpace;

        public long TotalBytes => drive.TotalSize;
    }
}
