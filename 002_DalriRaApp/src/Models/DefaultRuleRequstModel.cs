namespace DalriRa.App.Models
{
    /// <summary>
    /// 默认规则上传接口的请求体
    /// </summary>
    public class DefaultRuleRequstModel
    {
    }
}
