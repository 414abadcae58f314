/*
 * Logger whose handler is the shared file proxy; each factory call builds a new logger, and all of
 * them share that one handler.
 */
using System;

namespace DalriRa.App.Log
{
    public class FileLogger : ConcreteLoggerBase
    {
        public static FileLogger CreateSigtonInstance(Type classType)
        {
            return new FileLogger(classType);
        }

        public FileLogger(Type classType) : base(classType)
        {
            logerHandler = LogFileHandlerProxy.CreateLogFileHandler();
        }
    }
}
