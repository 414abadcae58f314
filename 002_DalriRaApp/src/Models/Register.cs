namespace DalriRa.App.Models
{
    /// <summary>
    /// 注册页面的输入
    /// </summary>
    public class Register
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public string Password1 { get; set; }

        public string Name { get; set; }

        public string Phone { get; set; }
    }
}
