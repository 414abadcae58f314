// Stand-in for the Insights analytics channel: messages go to the debug output.
using System;
using System.Diagnostics;

namespace DalriRa.App.Log
{
    /// <summary>
    /// A single shared instance serves every caller, and CreateLogInsightsHandler returns it rather
    /// than creating a new one.
    /// </summary>
    public class LogInsightsHandlerProxy : ILogerHandler
    {
        private LogInsightsHandlerProxy() { }

        private static LogInsightsHandlerProxy instance = new LogInsightsHandlerProxy();
        public static ILogerHandler CreateLogInsightsHandler()
        {
            return instance;
        }

        /// <summary>
        /// classType is ignored by all four methods; only the prefix shows the level in the output.
        /// </summary>
        public void LoggerMessage(Type classType, string message)
        {
            Debug.WriteLine("DebugInsights:" + message);
        }

        public void LoggerMessageInfo(Type classType, string message)
        {
            Debug.WriteLine("InfoInsights:" + message);
        }

        public void LoggerMessageWarning(Type classType, string message)
        {
            Debug.WriteLine("WarningInsights:" + message);
        }

        public void LoggerMessageException(Type classType, Exception ex)
        {
            // Exceptions are written without a level prefix, as the exception's own text.
            Debug.WriteLine(ex);
        }
    }
}
