/*
 * A do-nothing Serilog ILogger: every write method has an empty body and every level reports
 * disabled, so nothing is formatted, stored or sent. Context methods hand back the same instance
 * rather than a derived logger, so whatever a caller chains onto it stays silent. The binding
 * methods report failure with null outputs. It holds no fields, so there is no state for shared
 * use to change.
 */
using System;
using System.Collections.Generic;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace EVROLIN.Serilog
{
	/// <summary>
	/// Logger used when neither serilog.config nor log4net.config exists: every event is dropped
	/// and every level is disabled.
	/// </summary>
	public class SilentLogger : ILogger
	{
		/// <summary>
		/// Each ForContext overload discards its enricher, property or source type and returns
		/// this, so no child logger is allocated and any property a caller attaches is lost; a
		/// context logger taken from it is the very same object.
		/// </summary>
		public ILogger ForContext(ILogEventEnricher enricher) => this;
		public ILogger ForContext(IEnumerable<ILogEventEnricher> enrichers) => this;
		public ILogger ForContext(string propertyName, object value, bool destructureObjects = false) => this;
		public ILogger ForContext<TSource>() => this;
		public ILogger ForContext(Type source) => this;

		/// <summary>
		/// Reports every level as off, so callers that test IsEnabled before building expensive
		/// arguments skip that work; Verbose through Fatal all give the same false.
		/// </summary>
		public bool IsEnabled(LogEventLevel level) => false;

		/// <summary>
		/// Parses nothing: returns false with both outputs null, so a caller must check the result
		/// before touching parsedTemplate or boundProperties.
		/// </summary>
		public bool BindMessageTemplate(string messageTemplate, object[] propertyValues, out MessageTemplate parsedTemplate, out IEnumerable<LogEventProperty> boundProperties)
		{
			parsedTemplate = null;
			boundProperties = null;
			return false;
		}

		/// <summary>
		/// Same failure convention as BindMessageTemplate: false with a null property, whatever
		/// name or value is given, even when destructureObjects is set.
		/// </summary>
		public bool BindProperty(string propertyName, object value, bool destructureObjects, out LogEventProperty property)
		{
			property = null;
			return false;
		}

		/// <summary>
		/// Accepts a complete LogEvent and drops it; no sink sees it and its properties and
		/// exception are never read.
		/// </summary>
		public void Write(LogEvent logEvent) { }
		/// <summary>
		/// The template overloads neither parse the template nor touch the values, so a malformed
		/// template or a value count that does not match causes no error here.
		/// </summary>
		public void Write(LogEventLevel level, string messageTemplate) { }
		public void Write<T>(LogEventLevel level, string messageTemplate, T propertyValue) { }
		public void Write<T0, T1>(LogEventLevel level, string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Write<T0, T1, T2>(LogEventLevel level, string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Write(LogEventLevel level, string messageTemplate, params object[] propertyValues) { }
		public void Write(LogEventLevel level, Exception exception, string messageTemplate) { }
		public void Write<T>(LogEventLevel level, Exception exception, string messageTemplate, T propertyValue) { }
		public void Write<T0, T1>(LogEventLevel level, Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Write<T0, T1, T2>(LogEventLevel level, Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Write(LogEventLevel level, Exception exception, string messageTemplate, params object[] propertyValues) { }

		/// <summary>
		/// The Verbose overloads, like every level below, mirror the Write shapes without a level
		/// argument and drop the call; the generic forms avoid boxing the values, though the values
		/// go unused.
		/// </summary>
		public void Verbose(string messageTemplate) { }
		public void Verbose<T>(string messageTemplate, T propertyValue) { }
		public void Verbose<T0, T1>(string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Verbose<T0, T1, T2>(string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Verbose(string messageTemplate, params object[] propertyValues) { }
		public void Verbose(Exception exception, string messageTemplate) { }
		public void Verbose<T>(Exception exception, string messageTemplate, T propertyValue) { }
		public void Verbose<T0, T1>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Verbose<T0, T1, T2>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Verbose(Exception exception, string messageTemplate, params object[] propertyValues) { }

		/// <summary>
		/// Debug calls are dropped the same way; an exception passed in is not inspected, so its
		/// stack trace is never walked.
		/// </summary>
		public void Debug(string messageTemplate) { }
		public void Debug<T>(string messageTemplate, T propertyValue) { }
		public void Debug<T0, T1>(string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Debug<T0, T1, T2>(string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Debug(string messageTemplate, params object[] propertyValues) { }
		public void Debug(Exception exception, string messageTemplate) { }
		public void Debug<T>(Exception exception, string messageTemplate, T propertyValue) { }
		public void Debug<T0, T1>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Debug<T0, T1, T2>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Debug(Exception exception, string messageTemplate, params object[] propertyValues) { }

		/// <summary>
		/// Information calls are dropped; a null messageTemplate meets no check and so throws
		/// nothing.
		/// </summary>
		public void Information(string messageTemplate) { }
		public void Information<T>(string messageTemplate, T propertyValue) { }
		public void Information<T0, T1>(string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Information<T0, T1, T2>(string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Information(string messageTemplate, params object[] propertyValues) { }
		public void Information(Exception exception, string messageTemplate) { }
		public void Information<T>(Exception exception, string messageTemplate, T propertyValue) { }
		public void Information<T0, T1>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Information<T0, T1, T2>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Information(Exception exception, string messageTemplate, params object[] propertyValues) { }

		/// <summary>
		/// Warning calls are dropped; with params object[] the caller still allocates the array
		/// before the empty body runs.
		/// </summary>
		public void Warning(string messageTemplate) { }
		public void Warning<T>(string messageTemplate, T propertyValue) { }
		public void Warning<T0, T1>(string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Warning<T0, T1, T2>(string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Warning(string messageTemplate, params object[] propertyValues) { }
		public void Warning(Exception exception, string messageTemplate) { }
		public void Warning<T>(Exception exception, string messageTemplate, T propertyValue) { }
		public void Warning<T0, T1>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Warning<T0, T1, T2>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Warning(Exception exception, string messageTemplate, params object[] propertyValues) { }

		/// <summary>
		/// Error calls, including those carrying an exception, leave no trace anywhere, so failures
		/// logged through this logger are lost.
		/// </summary>
		public void Error(string messageTemplate) { }
		public void Error<T>(string messageTemplate, T propertyValue) { }
		public void Error<T0, T1>(string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Error<T0, T1, T2>(string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Error(string messageTemplate, params object[] propertyValues) { }
		public void Error(Exception exception, string messageTemplate) { }
		public void Error<T>(Exception exception, string messageTemplate, T propertyValue) { }
		public void Error<T0, T1>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Error<T0, T1, T2>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Error(Exception exception, string messageTemplate, params object[] propertyValues) { }

		/// <summary>
		/// Fatal calls are dropped like the rest; the level gets no extra handling here.
		/// </summary>
		public void Fatal(string messageTemplate) { }
		public void Fatal<T>(string messageTemplate, T propertyValue) { }
		public void Fatal<T0, T1>(string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Fatal<T0, T1, T2>(string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Fatal(string messageTemplate, params object[] propertyValues) { }
		public void Fatal(Exception exception, string messageTemplate) { }
		public void Fatal<T>(Exception exception, string messageTemplate, T propertyValue) { }
		public void Fatal<T0, T1>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1) { }
		public void Fatal<T0, T1, T2>(Exception exception, string messageTemplate, T0 propertyValue0, T1 propertyValue1, T2 propertyValue2) { }
		public void Fatal(Exception exception, string messageTemplate, params object[] propertyValues) { }
	}
}
