namespace DalriRa.App.Models
{
    /// <summary>
    /// 注销页面的输入
    /// </summary>
    public class CancelAccount
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }
}
