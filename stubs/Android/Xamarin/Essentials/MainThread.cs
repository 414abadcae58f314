// Stand-in for the Android side of Xamarin.Essentials: the phone's main thread.
using System;
using Android.App;

namespace Xamarin.Essentials
{
    public static partial class MainThread
    {
        public static bool IsMainThread => Phone.IsMainThread;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (Phone.IsMainThread)
                action();
            else
                Phone.Post(action);
        }
    }
}
