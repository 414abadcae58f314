/*
 * Appends log entries to per-day, per-level text files in a "log" folder under the app data root.
 * Each public method builds a timestamped header naming the caller's type, followed by either the
 * message or the exception details, and passes the text to LogFile with its level name. LogFile
 * appends under a per-instance lock, and write failures go to a separate logger instead of being
 * thrown.
 */
using DalriRa.App.Log;
using DalriRa.App.Utils;
using System;
using System.IO;
using System.Text;

namespace DalriRa.App.Log.Droid
{
    public class LogFileHandlerForAndroid : ILogerFileHandler, ILogerHandler
    {
        /// <summary>
        /// Per-instance lock, so it only orders writes made through this same handler object.
        /// </summary>
        private object lockObj = new object();

        /// <summary>
        /// Receives the errors from failed file writes in LogFile.
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(LogFileHandlerForAndroid));

        public void LoggerMessage(Type classType, string message)
        {
            string content = OrganizeLogContent(classType, message);
            LogFile(content, LogLevel.DEBUG.ToString());
        }

        public void LoggerMessageInfo(Type classType, string message)
        {
            string content = OrganizeLogContent(classType, message);
            LogFile(content, LogLevel.INFO.ToString());
        }

        public void LoggerMessageWarning(Type classType, string message)
        {
            string content = OrganizeLogContent(classType, message);
            LogFile(content, LogLevel.WARN.ToString());
        }

        public void LoggerMessageException(Type classType, Exception ex)
        {
            string content = OrganizeLogContent(classType, ex);
            LogFile(content, LogLevel.ERROR.ToString());
        }

        private void LogFile(string content, string logFileType)
        {
            string logRootPath = DeviceEnvironmentProxy.GetInstance().GetAppDataRootPath();

            // The path is resolved on every call and outside the lock.
            string logPath = DeviceEnvironmentProxy.GetInstance().GetPathFromInput(logRootPath, "log");

            // For an ERROR entry, the file name is today's yyyyMMdd stamp followed by "_ERROR",
            // with no extension.
            string logFileFullPath = Path.Combine(logPath, GetLogFileName(logFileType));

            lock (lockObj)
            {
                try
                {
                    //Log保存
                    using (StreamWriter sw = new StreamWriter(logFileFullPath, true))
                    {
                        sw.WriteLine(content);
                        sw.Close();
                        sw.Dispose();
                    }
                }
                catch (Exception textEx)
                {
                    // The exception is logged here and not rethrown, so callers never learn that a
                    // write failed.
                    Logger.Logger_Error(textEx);
                }
            }
        }

        /// <summary>
        /// The header is "[yyyy-MM-dd HH:mm:ss] [full type name]", then a line break, then the
        /// message.
        /// </summary>
        private string OrganizeLogContent(Type classType, string message)
        {
            StringBuilder sbLogStr = new StringBuilder();
            sbLogStr.Append(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] "));
            sbLogStr.Append("[" + classType.FullName + "] 信息如下：\r\n");
            sbLogStr.Append(message);

            return sbLogStr.ToString();
        }

        /// <summary>
        /// The exception text holds its message, its stack trace and, only if an inner exception
        /// exists, that inner exception's full ToString.
        /// </summary>
        private string OrganizeLogContent(Type classType, Exception ex)
        {
            StringBuilder sbLogStr = new StringBuilder();
            sbLogStr.Append(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] "));
            sbLogStr.Append("[" + classType.FullName + "] 信息如下：\r\n");
            sbLogStr.Append(ex.Message + "\r\n");
            sbLogStr.Append("堆栈如下：\r\n");
            sbLogStr.Append(ex.StackTrace);
            sbLogStr.Append("额外信息：\r\n");
            if (ex.InnerException != null)
            {
                sbLogStr.Append(ex.InnerException.ToString());
            }

            return sbLogStr.ToString();
        }

        private string GetLogFileName(string logFileType)
        {
            // The stamp is read on each call, so entries move to a new file once the local date
            // changes.
            return DateTime.Now.ToString("yyyyMMdd") + "_" + logFileType;
        }
    }
}
