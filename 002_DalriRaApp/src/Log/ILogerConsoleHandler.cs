namespace DalriRa.App.Log
{
    /// <summary>
    /// 日志控制台输出
    /// </summary>
    public interface ILogerConsoleHandler : ILogerHandler
    {
    }
}
