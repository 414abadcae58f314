/*
 * Holds the login form's credentials together with the device info sent alongside them.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 登录页绑定的账号与密码
    /// </summary>
    public class UserLogin
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
