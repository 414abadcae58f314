/*
 * One shared proxy that forwards file-log calls to the ILogerFileHandler implementation resolved
 * through the Xamarin.Forms DependencyService. When that lookup gives null, every call returns
 * without logging.
 */
using System;
using Xamarin.Forms;

namespace DalriRa.App.Log
{
    public class LogFileHandlerProxy : ILogerFileHandler, ILogerHandler
    {
        /// <summary>
        /// Resolved only once, while the static instance is being built during type initialization;
        /// an implementation registered after that point is never picked up.
        /// </summary>
        private ILogerFileHandler logFileHandlerService = DependencyService.Get<ILogerFileHandler>();
        private LogFileHandlerProxy() { }

        /// <summary>
        /// Created eagerly and returned by every CreateLogFileHandler call, so all file loggers
        /// share this instance and its resolved service.
        /// </summary>
        private static LogFileHandlerProxy instance = new LogFileHandlerProxy();
        public static ILogerHandler CreateLogFileHandler()
        {
            return instance;
        }

        public void LoggerMessage(Type classType, string message)
        {
            if (logFileHandlerService == null) return;
            logFileHandlerService.LoggerMessage(classType, message);
        }

        public void LoggerMessageInfo(Type classType, string message)
        {
            if (logFileHandlerService == null) return;
            logFileHandlerService.LoggerMessageInfo(classType, message);
        }

        public void LoggerMessageWarning(Type classType, string message)
        {
            if (logFileHandlerService == null) return;
            logFileHandlerService.LoggerMessageWarning(classType, message);
        }

        public void LoggerMessageException(Type classType, Exception ex)
        {
            if (logFileHandlerService == null) return;
            logFileHandlerService.LoggerMessageException(classType, ex);
        }
    }
}
