// Stand-in for Plugin.CurrentActivity: the activity on top, as Xamarin.Essentials' Platform keeps it.
using Android.App;

namespace Plugin.CurrentActivity
{
    public partial class CrossCurrentActivity
    {
        public static CrossCurrentActivity Current { get; } = new CrossCurrentActivity();

        public Activity Activity => Xamarin.Essentials.Platform.CurrentActivity;
    }
}
