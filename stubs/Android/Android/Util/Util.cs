// Stand-in for Android.Util: display metrics, units and the system log (kept in the phone's storage as
// logcat.txt).
using System;
using System.IO;
using Android.App;

namespace Android.Util
{
    public partial class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; }

        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }

        public float Xdpi { get; set; }
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5
    }

    public static partial class Log
    {
        static readonly object gate = new object();

        public static int Debug(string tag, string msg) => Write("D", tag, msg);

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        public static int Error(string tag, string msg) => Write("E", tag, msg);

        static int Write(string level, string tag, string msg)
        {
            var line = DateTime.Now.ToString("MM-dd HH:mm:ss.fff") + " " + level + " " + tag + ": " + msg + "\n";
            // The log is a shared file appended under one lock, unlike Android's logcat, which is
            // a system buffer.
            lock (gate)
                File.AppendAllText(Path.Combine(Phone.Folder("system"), "logcat.txt"), line);
            return line.Length;
        }
    }
}
