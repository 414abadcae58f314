/*
 * Default logging: DEBUG level, with console, file and Insights output named by their enum
 * strings.
 */
using DalriRa.App.Log;

namespace DalriRa.App.Constant
{
    public static class LogConstant
    {
        public static LogLevel LOG_LEVEL = LogLevel.DEBUG;
        public static string[] LOG_TYPE_ARRAY = new string[] { LogType.LogConsole.ToString(), LogType.LogFile.ToString(), LogType.LogInsights.ToString() };
    }
}
