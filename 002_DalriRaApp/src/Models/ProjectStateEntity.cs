namespace DalriRa.App.Models
{
    /// <summary>
    /// 状态同步接口返回的工程状态
    /// </summary>
    public class ProjectStateEntity
    {
    }
}
