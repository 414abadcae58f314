namespace DalriRa.App.Log
{
    /// <summary>
    /// 日志文件输出，由平台实现
    /// </summary>
    public interface ILogerFileHandler : ILogerHandler
    {
    }
}
