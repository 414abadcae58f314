// Stand-in for Android.Locations.LocationManager: a plain stand-in of the phone's location providers,
// which are switched on, and of the phone's own fix (set by the launcher's `location`).
namespace Android.Locations
{
    public partial class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        public bool IsProviderEnabled(string provider) => provider == GpsProvider || provider == NetworkProvider;
    }
}

namespace Android.App
{
    public static partial class Phone
    {
        /// <summary>The phone's own satellite fix: WGS84 degrees, accuracy and altitude in metres; null while it has none.</summary>
        public static (double Latitude, double Longitude, double Accuracy, double Altitude)? Fix { get; set; }
    }
}
