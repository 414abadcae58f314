// Stand-in for Android.Content.Context (the start's piece): system services, preferences, resources,
// the package, broadcasts and activities of the stand-in phone.
using System.Collections.Generic;
using Android.App;

namespace Android.Content
{
    public abstract partial class Context
    {
        public const string NotificationService = "notification";
        public const string SensorService = "sensor";
        public const string ClipboardService = "clipboard";
        public const string LocationService = "location";
        public const string WindowService = "window";

        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            lock (services)
            {
                if (!services.TryGetValue(name, out var service))
                {
                    switch (name)
                    {
                        case NotificationService: service = new NotificationManager(); break;
                        case SensorService: service = new Android.Hardware.SensorManager(); break;
                        case ClipboardService: service = new ClipboardManager(); break;
                        case LocationService: service = new Android.Locations.LocationManager(); break;
                        case WindowService: service = new Android.Views.WindowManager(); break;
                        default: return null;
                    }
                    services[name] = service;
                }
                return service;
            }
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferencesFile.Open(name);

        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;

        public virtual Android.Content.PM.PackageManager PackageManager => Android.Content.PM.PackageManager.Instance;

        public virtual string PackageName => Android.Content.PM.PackageManager.Instance.Manifest.PackageName;

        // As on the phone, a receiver belongs to the context it was registered on, and only that context unregisters it.
        static readonly List<(Context context, BroadcastReceiver receiver, IntentFilter filter)> receivers = new List<(Context, BroadcastReceiver, IntentFilter)>();

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            // Always returns null here; Android returns the first sticky intent that matches the
            // filter, when one exists.
            lock (receivers)
                receivers.Add((this, receiver, filter));
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers)
                if (receivers.RemoveAll(r => r.context == this && r.receiver == receiver) == 0)
                    throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + receiver);
        }

        /// <summary>Hands the intent to each receiver registered for its action, on the main thread.</summary>
        public virtual void SendBroadcast(Intent intent)
        {
            List<BroadcastReceiver> matching;
            // Only the action is matched here; Android's IntentFilter also checks the intent's
            // data and categories.
            lock (receivers)
                matching = receivers.FindAll(r => r.filter.HasAction(intent.Action)).ConvertAll(r => r.receiver);
            foreach (var receiver in matching)
                Phone.Post(() => receiver.OnReceive(this, intent));
        }

        /// <summary>Another app of the phone would take the intent; the stand-in phone shows it.</summary>
        public virtual void StartActivity(Intent intent)
        {
            // Nothing is resolved or started here, so ActivityNotFoundException, which Android
            // throws when no activity handles the intent, never occurs.
            Phone.Show("intent", intent.ToString());
        }
    }

    public enum FileCreationMode
    {
        Private = 0,
        Append = 32768
    }
}
