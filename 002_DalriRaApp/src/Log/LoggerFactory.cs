/*
 * Fans each log call out to the output channels named in LogConstant.LOG_TYPE_ARRAY, after
 * dropping calls below LogConstant.LOG_LEVEL. Each GetLogger call builds a new instance whose list
 * holds the channel loggers for that class type. Every level method goes through Write with a
 * lambda that calls the same method on each logger.
 */
using System;
using System.Collections.Generic;
using DalriRa.App.Constant;

namespace DalriRa.App.Log
{
    /// <summary>
    /// 按 LogConstant 的级别和通道组合日志输出
    /// </summary>
    public class LoggerFactory : ILogger
    {
        private readonly List<ILogger> loggers = new List<ILogger>();

        private LoggerFactory(Type classType)
        {
            // Entries are matched against LogType names: an unknown name adds nothing, and a
            // repeated name adds that channel twice.
            foreach (string logType in LogConstant.LOG_TYPE_ARRAY)
            {
                if (logType == LogType.LogFile.ToString())
                    loggers.Add(FileLogger.CreateSigtonInstance(classType));
                else if (logType == LogType.LogConsole.ToString())
                    loggers.Add(ConsoleLogger.CreateSigtonInstance(classType));
                else if (logType == LogType.LogInsights.ToString())
                    loggers.Add(InsightsLogger.CreateSigtonInstance(classType));
            }
        }

        public static ILogger GetLogger(Type classType)
        {
            return new LoggerFactory(classType);
        }

        private void Write(LogLevel level, Action<ILogger> action)
        {
            // Uses the enum's numeric order, so a level whose value is lower than LOG_LEVEL
            // returns without touching any logger.
            if (level < LogConstant.LOG_LEVEL) return;
            foreach (ILogger logger in loggers)
            {
                action(logger);
            }
        }

        public void Logger_Debug(string message) { Write(LogLevel.DEBUG, l => l.Logger_Debug(message)); }

        public void Logger_Info(string message) { Write(LogLevel.INFO, l => l.Logger_Info(message)); }

        public void Logger_Warn(string message) { Write(LogLevel.WARN, l => l.Logger_Warn(message)); }

        public void Logger_Error(Exception ex) { Write(LogLevel.ERROR, l => l.Logger_Error(ex)); }

        public void Logger_Fatal(Exception ex) { Write(LogLevel.FATAL, l => l.Logger_Fatal(ex)); }
    }
}
