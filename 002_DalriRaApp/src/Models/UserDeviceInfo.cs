/*
 * Describes the app build and the device running it: app ID, version name and numeric version
 * code, device ID, model, OS and a Version string.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 设备信息，随每个请求发给后台
    /// </summary>
    public class UserDeviceInfo
    {
        public string AppId { get; set; }

        public string AppVersion { get; set; }

        public int AppVersionCode { get; set; }

        public string DeviceId { get; set; }

        public string Model { get; set; }

        public string Os { get; set; }

        public string Version { get; set; }
    }
}
