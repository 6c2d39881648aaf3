/*
 * Adds the current AppDomain's integer Id to each event as AppDomainId, and skips the property if
 * reading it fails.
 */
using Serilog.Core;
using Serilog.Events;
using System;

namespace EVROLIN.Serilog.Enrichers
{
    public class AppDomainIdEnricher : ILogEventEnricher
	{
		public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
		{
			try
			{
                logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("AppDomainId", AppDomain.CurrentDomain.Id));
            }
            catch { }
		}
	}
}
