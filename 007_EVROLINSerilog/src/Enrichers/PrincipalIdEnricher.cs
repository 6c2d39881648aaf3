/*
 * Adds the current principal's Guid as a string PrincipalId, asking the data service first and
 * falling back to the request's Items.
 */
using System;
using System.Runtime.Remoting.Messaging;
using System.Web;
using Serilog.Core;
using Serilog.Events;

namespace EVROLIN.Serilog.Enrichers
{
	public class PrincipalIdEnricher : ILogEventEnricher
	{
		public PrincipalIdEnricher(ILoggerEnrichersDataService loggerEnrichersDataService)
		{
			this.loggerEnrichersDataService = loggerEnrichersDataService;
		}

		public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
		{
			var principalId = loggerEnrichersDataService?.GetPrincipalCurrentId();

			if (principalId == null && HttpContext.Current != null)
			{
				// Unboxing gives null when the key is absent, so nothing is logged; a value of
				// another type throws InvalidCastException.
				principalId = (Guid?)HttpContext.Current.Items["CurrentPrincipalId"];
			}

			if (principalId != null) logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("PrincipalId", principalId.ToString()));
		}

		private readonly ILoggerEnrichersDataService loggerEnrichersDataService;
	}
}
