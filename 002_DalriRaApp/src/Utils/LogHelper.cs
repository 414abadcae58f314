/*
 * Static wrapper over one logger obtained from LoggerFactory for this type.
 */
using System;
using DalriRa.App.Log;

namespace DalriRa.App.Utils
{
    public static class LogHelper
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(LogHelper));

        public static void Info(string message)
        {
            Logger.Logger_Info(message);
        }

        public static void Error(string message, string userId, Exception ex)
        {
            // Keeps ex as the inner exception under a message such as "Sync failed userId:42", so
            // the original stack is not lost.
            Logger.Logger_Error(new Exception(string.Format("{0} userId:{1}", message, userId), ex));
        }
    }
}
