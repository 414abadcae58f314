/*
 * Bundles username, password, token and a Code string with device info in one request shape.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 登录、退出、修改密码、验证码等用户接口的请求体
    /// </summary>
    public class UserRequestModel
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public string Token { get; set; }

        public string Code { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
