namespace DalriRa.App.Models
{
    /// <summary>
    /// 资料库下载接口的请求体
    /// </summary>
    public class LibraryRequestModel
    {
    }
}
