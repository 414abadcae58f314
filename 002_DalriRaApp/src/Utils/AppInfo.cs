/*
 * Plain data holder with no logic. AppNatureProxy.GetAppNature returns one, or null when no
 * platform service is registered.
 */
namespace DalriRa.App.Utils
{
    /// <summary>
    /// 应用信息：本机安装包的信息，或服务端返回的最新版本信息
    /// </summary>
    public class AppInfo
    {
        public float Density { get; set; }
        public double ScreenWidth { get; set; }
        public double ScreenHeight { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
        public string PackageName { get; set; }

        /// <summary>
        /// These values stay as strings and are not parsed here, unlike the int VersionCode above.
        /// </summary>
        public string Version { get; set; }
        public string Description { get; set; }
        public string Url { get; set; }
        public string FileSize { get; set; }
        public string ForceUpdateVersions { get; set; }
    }
}
