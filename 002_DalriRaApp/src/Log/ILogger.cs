/*
 * Five logging levels; Debug, Info and Warn take text, while Error and Fatal take an Exception.
 */
using System;

namespace DalriRa.App.Log
{
    public interface ILogger
    {
        void Logger_Debug(string message);
        void Logger_Info(string message);
        void Logger_Warn(string message);
        void Logger_Error(Exception ex);
        void Logger_Fatal(Exception ex);
    }
}
