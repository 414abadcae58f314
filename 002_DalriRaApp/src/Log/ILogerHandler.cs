/*
 * Receives log output by level, each call tagged with the Type of the calling class; exceptions
 * arrive as objects, not text.
 */
using System;

namespace DalriRa.App.Log
{
    /// <summary>
    /// 用于交付对象去处理输出日志
    /// </summary>
    public interface ILogerHandler
    {
        void LoggerMessage(Type classType, string message);
        void LoggerMessageInfo(Type classType, string message);
        void LoggerMessageWarning(Type classType, string message);
        void LoggerMessageException(Type classType, Exception ex);
    }
}
