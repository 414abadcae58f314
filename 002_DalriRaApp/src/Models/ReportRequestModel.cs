/*
 * Exception report body: token, device info, MainId, and the attachment source string.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 异常回传接口的请求体
    /// </summary>
    public class ReportRequestModel
    {
        public string Token { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }

        public string MainId { get; set; }

        public string AttachSource { get; set; }
    }
}
