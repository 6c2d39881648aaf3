/*
 * Adapts Rebus's logging interface to Serilog. The factory holds one base Serilog logger, either
 * built from a supplied LoggerConfiguration or passed in directly. GetLogger derives a context
 * logger for the requested type from that base and wraps it in a private adapter. The adapter
 * passes the message template and arguments to Serilog unchanged, so Serilog does the formatting.
 * Info and Warn map to Serilog's Information and Warning levels.
 */
using Rebus.Logging;
using System;

using SerilogLog = Serilog.ILogger;

namespace EVROLIN.App.Log
{
    public class SerilogRebusLoggerFactory : AbstractRebusLoggerFactory
    {
        /// <summary>
        /// Shared by every logger this factory creates, and never null after construction because
        /// both constructors reject null.
        /// </summary>
        private readonly SerilogLog baseLogger;

        private class SerilogLogger : ILog
        {
            private readonly global::Serilog.ILogger logger;
            public SerilogLogger(global::Serilog.ILogger logger)
            {
                // The null check makes a missing logger fail here, at construction, instead of on
                // the first log call.
                this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            }

            public void Debug(string messageTemplate, params object[] objs)
            {
                logger.Debug(messageTemplate, objs);
            }

            public void Info(string messageTemplate, params object[] objs)
            {
                logger.Information(messageTemplate, objs);
            }

            public void Warn(string messageTemplate, params object[] objs)
            {
                logger.Warning(messageTemplate, objs);
            }

            public void Warn(Exception exception, string messageTemplate, params object[] objs)
            {
                logger.Warning(exception, messageTemplate, objs);
            }

            public void Error(string messageTemplate, params object[] objs)
            {
                logger.Error(messageTemplate, objs);
            }

            public void Error(Exception exception, string messageTemplate, params object[] objs)
            {
                logger.Error(exception, messageTemplate, objs);
            }
        }

        public SerilogRebusLoggerFactory(global::Serilog.LoggerConfiguration loggerConfiguration)
        {
            if (loggerConfiguration == null) throw new ArgumentNullException(nameof(loggerConfiguration));

            // Each factory built this way owns its own Serilog logger, created from the
            // configuration.
            baseLogger = loggerConfiguration.CreateLogger();
        }

        public SerilogRebusLoggerFactory(SerilogLog baseLogger)
        {
            this.baseLogger = baseLogger ?? throw new ArgumentNullException(nameof(baseLogger));
        }

        protected override ILog GetLogger(Type type)
        {
            // Rejects a null type before ForContext is called.
            if (type == default(Type)) throw new ArgumentNullException(nameof(type));

            // ForContext(type) tags every event from this logger with the type's full name as its
            // SourceContext property.
            var contextLogger = baseLogger.ForContext(type);
            return new SerilogLogger(contextLogger);
        }
    }
}
