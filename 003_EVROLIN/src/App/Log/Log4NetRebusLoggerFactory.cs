/*
 * Adapts Rebus's logging interface to log4net. GetLogger wraps a log4net logger for the requested
 * type in a private adapter. Each adapter call formats the message and its arguments through the
 * owning factory's RenderString, then passes the finished string, and any exception, to the
 * log4net method of the same level. Warn and Error each have an overload that takes an exception.
 */
using log4net;
using Rebus.Logging;
using System;

namespace EVROLIN.App.Log
{
    public class Log4NetRebusLoggerFactory : AbstractRebusLoggerFactory
    {
        private class Log4NetLogger : Rebus.Logging.ILog
        {
            private readonly log4net.ILog logger;
            /// <summary>
            /// Held so that every adapter formats text through the factory that created it.
            /// </summary>
            private readonly Log4NetRebusLoggerFactory loggerFactory;

            public Log4NetLogger(log4net.ILog logger, Log4NetRebusLoggerFactory loggerFactory)
            {
                this.logger = logger;
                this.loggerFactory = loggerFactory;
            }

            public void Debug(string message, params object[] objs)
            {
                logger.Debug(SafeFormat(message, objs));
            }

            public void Info(string message, params object[] objs)
            {
                logger.Info(SafeFormat(message, objs));
            }

            public void Warn(string message, params object[] objs)
            {
                logger.Warn(SafeFormat(message, objs));
            }

            public void Warn(Exception exception, string message, params object[] objs)
            {
                logger.Warn(SafeFormat(message, objs), exception);
            }

            public void Error(string message, params object[] objs)
            {
                logger.Error(SafeFormat(message, objs));
            }

            public void Error(Exception exception, string message, params object[] objs)
            {
                logger.Error(SafeFormat(message, objs), exception);
            }

            /// <summary>
            /// Formatting happens here, before log4net is called, so log4net only ever receives an
            /// already-rendered string and never sees the raw arguments.
            /// </summary>
            private string SafeFormat(string message, object[] objs)
            {
                return loggerFactory.RenderString(message, objs);
            }
        }

        /// <summary>
        /// A new adapter is created on each call; the log4net logger is looked up by type through
        /// LogManager.
        /// </summary>
        protected override Rebus.Logging.ILog GetLogger(Type type)
        {
            return new Log4NetLogger(LogManager.GetLogger(type), this);
        }
    }
}
