/*
 * Request body for configuration calls, with two string constants that name the automatic and
 * manual update triggers.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 版本检查、元数据与联动规则下载的请求体
    /// </summary>
    public class AppConfigRequestModel
    {
        /// <summary>
        /// 启动时自动检查更新
        /// </summary>
        public const string AUTO_UPDATE = "auto";

        /// <summary>
        /// 设置页手动检查更新
        /// </summary>
        public const string MANUAL_UPDATE = "manual";

        public int ConfigVersion { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }

        public string Token { get; set; }

        /// <summary>
        /// Extra payload, carried as plain text.
        /// </summary>
        public string Params { get; set; }
    }
}
