using Android.OS;

namespace DalriRa.App.Utils.Droid
{
    /// <summary>
    /// Free room of the external storage, where the app keeps its data.
    /// </summary>
    public class StorageForAndroid : IStorage
    {
        public ulong GetRemainingStorageInBytes()
        {
            var stat = new StatFs(Environment.ExternalStorageDirectory.Path);
            return (ulong)stat.AvailableBytes;
        }

        public string GetRemainingStorage()
        {
            return (GetRemainingStorageInBytes() / 1073741824.0).ToString("F2") + "GB";
        }
    }
}
