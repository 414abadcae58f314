// Stand-in for the Android side of Xamarin.Essentials: opening a URI hands it to another app of the phone,
// which the stand-in phone shows.
using System;
using System.Threading.Tasks;
using Android.App;

namespace Xamarin.Essentials
{
    public static partial class Launcher
    {
        public static Task OpenAsync(Uri uri)
        {
            Phone.Show("open", uri.ToString());
            return Task.CompletedTask;
        }
    }
}
