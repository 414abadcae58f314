/*
 * Keeps one shared wrapper around the platform key-value store that DependencyService supplies,
 * plus the key names several pages share. The store is looked up once, when GetInstance first
 * builds the instance, and every later call goes to that same object. If no implementation was
 * registered, writes and removals do nothing and reads give null.
 */
using Xamarin.Forms;

namespace DalriRa.App.Utils
{
    public class SharedPreferencesProxy : ISharedPreferences
    {
        /// <summary>
        /// 由多处共用的存储键
        /// </summary>
        public static class SPKey
        {
            public const string MapType = "MapType";
            public const string LocattionMode = "LocattionMode";
            public const string LONGITUDE_OF_LAST_LOC = "LONGITUDE_OF_LAST_LOC";
            public const string LATITUDE_OF_LAST_LOC = "LATITUDE_OF_LAST_LOC";
            public const string BOTTOM_PANEL_ICONSET_ = "BOTTOM_PANEL_ICONSET_";
        }

        /// <summary>
        /// Resolved while the instance is built, so the platform store must already be registered;
        /// a later registration is never seen.
        /// </summary>
        private ISharedPreferences service = DependencyService.Get<ISharedPreferences>();
        private SharedPreferencesProxy() { }

        private static SharedPreferencesProxy instance;
        public static SharedPreferencesProxy GetInstance()
        {
            if (instance == null) instance = new SharedPreferencesProxy();
            return instance;
        }

        /// <summary>
        /// The value comes first and the key second, the opposite of the usual key-value order.
        /// </summary>
        public void SetFunc(string value, string key)
        {
            if (service == null) return;
            service.SetFunc(value, key);
        }

        public string GetFunc(string str)
        {
            if (service == null) return null;
            return service.GetFunc(str);
        }

        public void RemoveFunc(string str)
        {
            if (service == null) return;
            service.RemoveFunc(str);
        }
    }
}
