// Stand-in for the Android side of Xamarin.Essentials: the app's folders lie in the phone's storage.
using Android.App;

namespace Xamarin.Essentials
{
    public static partial class FileSystem
    {
        public static string CacheDirectory => Phone.Folder("data/cache");

        public static string AppDataDirectory => Phone.Folder("data/files");
    }
}
