/*
 * Registration request body; with default serializer settings the lower-case names are sent as
 * written, next to a PascalCase UserDeviceInfo.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 注册接口的请求体
    /// </summary>
    public class RegisterRequestModel
    {
        public string userAccount { get; set; }

        public string userName { get; set; }

        public string password { get; set; }

        public string phoneNumber { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
