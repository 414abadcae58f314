namespace DalriRa.App.Log
{
    /// <summary>
    /// 打印到不同 的通道
    /// </summary>
    internal enum LogType
    {
        /// <summary>
        /// Values are powers of two, so several output channels can be selected at once.
        /// </summary>
        LogFile = 1,
        LogConsole = 2,
        LogInsights = 4,
    }
}
