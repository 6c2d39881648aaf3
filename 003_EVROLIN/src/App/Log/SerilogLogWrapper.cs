/*
 * Adapts a Serilog logger to log4net's ILog interface, so code written against ILog logs through
 * Serilog. Each level maps to its Serilog counterpart: Warn becomes Warning and Info becomes
 * Information. The Is*Enabled flags ask Serilog about the same levels. Every *Format overload
 * builds the final text with String.Format first, so Serilog receives an already rendered message
 * rather than arguments to capture as properties.
 */
using log4net;
using log4net.Core;
using Serilog;
using Serilog.Events;
using System;

namespace EVROLIN.App.Log
{
    /// <summary>
    /// This class is in the transition. That is why some methods of the ILogger interface is not implemented. 
    /// </summary>
    public class SerilogLogWrapper : ILog, IDisposable
    {
        /// <summary>
        /// Every call delegates to this logger; it is readonly and fixed at construction.
        /// </summary>
        private readonly global::Serilog.ILogger serilog;
        public SerilogLogWrapper(global::Serilog.ILogger serilog)
        {
            this.serilog = serilog;
        }

        #region Bool props

        /// <summary>
        /// Queried from Serilog on every access rather than cached.
        /// </summary>
        public bool IsFatalEnabled => serilog.IsEnabled(LogEventLevel.Fatal);

        public bool IsWarnEnabled => serilog.IsEnabled(LogEventLevel.Warning);

        public bool IsInfoEnabled => serilog.IsEnabled(LogEventLevel.Information);

        public bool IsDebugEnabled => serilog.IsEnabled(LogEventLevel.Debug);

        public bool IsErrorEnabled => serilog.IsEnabled(LogEventLevel.Error);

        #endregion

        #region Debug

        public void Debug(object message)
        {
            // Calls ToString on the message, so a null message throws NullReferenceException
            // before anything is logged.
            serilog.Debug(message.ToString());
        }

        public void Debug(object message, Exception exception)
        {
            // Serilog takes the exception first; it is attached to the event rather than written
            // into the message text.
            serilog.Debug(exception, message.ToString());
        }

        public void DebugFormat(string format, params object[] args)
        {
            // String.Format runs before the enabled check inside Debug. A placeholder index beyond
            // the supplied arguments throws FormatException. For example, ("Loaded {0} of {1}", 3,
            // 5) logs "Loaded 3 of 5" at Debug level.
            var message = String.Format(format, args);
            Debug(message);
        }

        public void DebugFormat(IFormatProvider provider, string format, params object[] args)
        {
            var message = String.Format(format, args);
            Debug(message);
        }

        public void DebugFormat(string format, object arg0)
        {
            // The fixed-arity overloads format the same way as the params form; for example,
            // ("{0}-{1}", "a", "b") gives "a-b".
            var message = String.Format(format, arg0);
            Debug(message);
        }

        public void DebugFormat(string format, object arg0, object arg1)
        {
            var message = String.Format(format, arg0, arg1);
            Debug(message);
        }

        public void DebugFormat(string format, object arg0, object arg1, object arg2)
        {
            var message = String.Format(format, arg0, arg1, arg2);
            Debug(message);
        }

        #endregion

        #region Error

        public void Error(object message)
        {
            // Same mapping as Debug, at Serilog's Error level; a null message throws here too.
            serilog.Error(message.ToString());
        }

        public void Error(object message, Exception exception)
        {
            // The exception goes on the Serilog event, and the message text holds only
            // message.ToString().
            serilog.Error(exception, message.ToString());
        }

        public void ErrorFormat(IFormatProvider provider, string format, params object[] args)
        {
            var message = String.Format(format, args);
            Error(message);
        }

        public void ErrorFormat(string format, params object[] args)
        {
            // Formats fully, then logs the result as a plain Error message.
            var message = String.Format(format, args);
            Error(message);
        }

        public void ErrorFormat(string format, object arg0)
        {
            var message = String.Format(format, arg0);
            Error(message);
        }

        public void ErrorFormat(string format, object arg0, object arg1)
        {
            var message = String.Format(format, arg0, arg1);
            Error(message);
        }

        public void ErrorFormat(string format, object arg0, object arg1, object arg2)
        {
            var message = String.Format(format, arg0, arg1, arg2);
            Error(message);
        }

        #endregion

        #region Fatal

        public void Fatal(object message)
        {
            // Maps to Serilog Fatal, the highest level that IsFatalEnabled checks.
            serilog.Fatal(message.ToString());
        }

        public void Fatal(object message, Exception exception)
        {
            // The exception goes first, as Serilog's overloads expect.
            serilog.Fatal(exception, message.ToString());
        }

        public void FatalFormat(string format, params object[] args)
        {
            // Formats with String.Format and then delegates to Fatal(object).
            var message = String.Format(format, args);
            Fatal(message);
        }

        public void FatalFormat(IFormatProvider provider, string format, params object[] args)
        {
            var message = String.Format(format, args);
            Fatal(message);
        }

        public void FatalFormat(string format, object arg0)
        {
            var message = String.Format(format, arg0);
            Fatal(message);
        }

        public void FatalFormat(string format, object arg0, object arg1)
        {
            var message = String.Format(format, arg0, arg1);
            Fatal(message);
        }

        public void FatalFormat(string format, object arg0, object arg1, object arg2)
        {
            var message = String.Format(format, arg0, arg1, arg2);
            Fatal(message);
        }

        #endregion

        #region Info

        public void Info(object message)
        {
            // log4net's Info maps to Serilog's Information level.
            serilog.Information(message.ToString());
        }

        public void Info(object message, Exception exception)
        {
            // The exception goes on the event at Information level.
            serilog.Information(exception, message.ToString());
        }

        public void InfoFormat(string format, params object[] args)
        {
            // Formats first, then logs through Info(object).
            var message = String.Format(format, args);
            Info(message);
        }

        public void InfoFormat(IFormatProvider provider, string format, params object[] args)
        {
            var message = String.Format(format, args);
            Info(message);
        }

        public void InfoFormat(string format, object arg0)
        {
            var message = String.Format(format, arg0);
            Info(message);
        }

        public void InfoFormat(string format, object arg0, object arg1)
        {
            var message = String.Format(format, arg0, arg1);
            Info(message);
        }

        public void InfoFormat(string format, object arg0, object arg1, object arg2)
        {
            var message = String.Format(format, arg0, arg1, arg2);
            Info(message);
        }
        #endregion

        #region Warn

        public void Warn(object message)
        {
            // log4net's Warn maps to Serilog's Warning level.
            serilog.Warning(message.ToString());
        }

        public void Warn(object message, Exception exception)
        {
            // The exception goes on the event at Warning level.
            serilog.Warning(exception, message.ToString());
        }

        public void WarnFormat(string format, params object[] args)
        {
            // Formats first, then logs through Warn(object).
            var message = String.Format(format, args);
            Warn(message);
        }

        public void WarnFormat(IFormatProvider provider, string format, params object[] args)
        {
            var message = String.Format(format, args);
            Warn(message);
        }

        public void WarnFormat(string format, object arg0)
        {
            var message = String.Format(format, arg0);
            Warn(message);
        }

        public void WarnFormat(string format, object arg0, object arg1)
        {
            var message = String.Format(format, arg0, arg1);
            Warn(message);
        }

        public void WarnFormat(string format, object arg0, object arg1, object arg2)
        {
            var message = String.Format(format, arg0, arg1, arg2);
            Warn(message);
        }

        #endregion

        public log4net.Core.ILogger Logger => null;

        public void Dispose()
        {
            //Will be done on context finish  
        }
    }
}
