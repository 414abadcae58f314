/*
 * Shared console handler that writes each level to Debug output with a level prefix and ignores
 * the class type.
 */
using System;
using System.Diagnostics;

namespace DalriRa.App.Log
{
    public class LogerConsoleHandlerProxy : ILogerConsoleHandler, ILogerHandler
    {
        private LogerConsoleHandlerProxy() { }

        /// <summary>
        /// Every CreateLogConsoleHandler call returns this one instance, which holds no state.
        /// </summary>
        private static LogerConsoleHandlerProxy instance = new LogerConsoleHandlerProxy();
        public static ILogerHandler CreateLogConsoleHandler()
        {
            return instance;
        }

        public void LoggerMessage(Type classType, string message)
        {
            // Debug.WriteLine calls are compiled only where DEBUG is defined, so builds without it
            // produce no console output.
            Debug.WriteLine("DebugConsole:" + message);
        }

        public void LoggerMessageInfo(Type classType, string message)
        {

            Debug.WriteLine("InfoConsole:" + message);

        }

        public void LoggerMessageWarning(Type classType, string message)
        {

            Debug.WriteLine("WarningConsole: " + message);
        }

        public void LoggerMessageException(Type classType, Exception ex)
        {
            // Exceptions are written through their ToString text with no level prefix, unlike the
            // other levels.
            Debug.WriteLine(ex);
        }
    }
}
