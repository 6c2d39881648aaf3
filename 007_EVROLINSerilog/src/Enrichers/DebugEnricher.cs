/*
 * Stamps every event with a constant DEBUG property of 1, unless the event already has one.
 */
using Serilog.Core;
using Serilog.Events;

namespace EVROLIN.Serilog.Enrichers
{
	public class DebugEnricher : ILogEventEnricher
	{
		public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
		{
			logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("DEBUG", 1));
		}
	}
}
