// Stand-in for Android.App.ActivityManager: the app's process is in the foreground while an activity is resumed.
namespace Android.App
{
    public enum Importance
    {
        Foreground = 100,
        Visible = 200,
        Service = 300,
        Cached = 400,
        Gone = 1000
    }

    public partial class ActivityManager : Java.Lang.Object
    {
        public static void GetMyMemoryState(RunningAppProcessInfo outState)
        {
            outState.Importance = Phone.Foreground ? Importance.Foreground : Importance.Cached;
        }

        public partial class RunningAppProcessInfo : Java.Lang.Object
        {
            public Importance Importance { get; set; }
        }
    }
}
