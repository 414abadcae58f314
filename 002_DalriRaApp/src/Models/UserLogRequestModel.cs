/*
 * Carries one log entry: a numeric type code, the sending device and free-text Info.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 用户操作日志的请求体（3：应用升级，4：元数据/联动数据更新）
    /// </summary>
    public class UserLogRequestModel
    {
        public int Type { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }

        public string Info { get; set; }
    }
}
