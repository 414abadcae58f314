/*
 * Logger wired to the handler from LogInsightsHandlerProxy.CreateLogInsightsHandler; each factory
 * call constructs a new logger.
 */
using System;

namespace DalriRa.App.Log
{
    public class InsightsLogger : ConcreteLoggerBase
    {
        public static InsightsLogger CreateSigtonInstance(Type classType)
        {
            return new InsightsLogger(classType);
        }

        public InsightsLogger(Type classType) : base(classType)
        {
            logerHandler = LogInsightsHandlerProxy.CreateLogInsightsHandler();
        }
    }
}
