/*
 * Logger whose handler is the shared console proxy; each factory call constructs a new logger, and
 * all of them share that one handler.
 */
using System;

namespace DalriRa.App.Log
{
    class ConsoleLogger : ConcreteLoggerBase
    {
        public static ConsoleLogger CreateSigtonInstance(Type classType)
        {
            return new ConsoleLogger(classType);
        }

        public ConsoleLogger(Type classType) : base(classType)
        {
            logerHandler = LogerConsoleHandlerProxy.CreateLogConsoleHandler();
        }
    }
}
