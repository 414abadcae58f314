/*
 * Pairs the entered credentials with the device's info for account cancellation.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 注销账号接口的请求体
    /// </summary>
    public class CancelAccountRequestModel
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
