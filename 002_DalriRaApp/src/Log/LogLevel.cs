/*
 * Levels are distinct powers of two, so one bitmask can hold several levels.
 */
namespace DalriRa.App.Log
{
    /// <summary>
    /// 日志级别
    /// </summary>
    public enum LogLevel
    {
        DEBUG = 1,
        INFO = 2,
        WARN = 4,
        ERROR = 8,
        FATAL = 16
    }
}
