/*
 * Stores and reads string values by key in the app's private shared preferences file named
 * "default"; each method opens the file again, so the SharedPreferences field only keeps the last
 * handle.
 */
using Android.Content;

namespace DalriRa.App.Utils.Droid
{
    public class SharedPreferencesForAndroid : ISharedPreferences
    {
        private static Context _context = Android.App.Application.Context;

        Android.Content.ISharedPreferences SharedPreferences;

        public string GetFunc(string key)
        {
            SharedPreferences = _context.GetSharedPreferences("default", FileCreationMode.Private);
            // Returns null when the key has never been set.
            return SharedPreferences.GetString(key, null);
        }

        public void RemoveFunc(string key)
        {
            SharedPreferences = _context.GetSharedPreferences("default", FileCreationMode.Private);
            // Apply writes the change to memory at once and saves it to disk in the background.
            SharedPreferences.Edit().Remove(key).Apply();
        }

        /// <summary>
        /// Note the argument order: value comes first and key second.
        /// </summary>
        public void SetFunc(string value, string key)
        {
            SharedPreferences = _context.GetSharedPreferences("default", FileCreationMode.Private);
            SharedPreferences.Edit().PutString(key, value).Apply();
        }
    }
}
