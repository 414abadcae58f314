// Stand-in for the Android side of Xamarin.Essentials: Platform keeps the activity on top.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static partial class Platform
    {
        /// <summary>The activity on top, as the phone's activity callbacks report it.</summary>
        public static Activity CurrentActivity => Phone.CurrentActivity;

        public static void Init(Activity activity, Bundle bundle)
        {
            Phone.CurrentActivity = activity;
        }
    }
}
