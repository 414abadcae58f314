/*
 * Base logger that sends each level to a handler set by the subclass constructor and tags every
 * message with the type given at creation. While the handler is null, calls are dropped without
 * any error.
 */
using System;

namespace DalriRa.App.Log
{
    public abstract class ConcreteLoggerBase : ILogger
    {
        protected Type logerType = null;
        protected ILogerHandler logerHandler = null;

        protected ConcreteLoggerBase(Type logerType)
        {
            this.logerType = logerType;
            // A null type falls back to typeof(ILogger), so handlers never receive a null type
            // from this class.
            if (this.logerType == null)
            {
                this.logerType = typeof(ILogger);
            }
        }

        public void Logger_Debug(string message)
        {
            // The base constructor leaves the handler null; subclasses assign it after base()
            // returns.
            if (logerHandler == null) return;
            logerHandler.LoggerMessage(logerType, message);
        }

        public void Logger_Info(string message)
        {
            if (logerHandler == null) return;
            logerHandler.LoggerMessageInfo(logerType, message);
        }

        public void Logger_Warn(string message)
        {
            if (logerHandler == null) return;
            logerHandler.LoggerMessageWarning(logerType, message);
        }

        public void Logger_Error(Exception ex)
        {
            if (logerHandler == null) return;
            logerHandler.LoggerMessageException(logerType, ex);
        }

        /// <summary>
        /// Fatal uses the same exception call as Error, so handlers cannot tell the two levels
        /// apart.
        /// </summary>
        public void Logger_Fatal(Exception ex)
        {
            if (logerHandler == null) return;
            logerHandler.LoggerMessageException(logerType, ex);
        }
    }
}
