/*
 * Copies the transaction Guid from the injected data service into the event as a string
 * TransactionId.
 */
using System.Runtime.Remoting.Messaging;
using Serilog.Core;
using Serilog.Events;

namespace EVROLIN.Serilog.Enrichers
{
	public class TransactionIdEnricher : ILogEventEnricher
	{
		public TransactionIdEnricher(ILoggerEnrichersDataService loggerEnrichersDataService)
		{
			this.loggerEnrichersDataService = loggerEnrichersDataService;
		}

		public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
		{
			// A null service, which the factory passes when it has no Unity container, or a null
			// id leaves the event without TransactionId.
			if (loggerEnrichersDataService != null)
			{
				var transactionId = loggerEnrichersDataService.GetTransactionId();
				if (transactionId != null) logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("TransactionId", transactionId.ToString()));
			}
		}

		private readonly ILoggerEnrichersDataService loggerEnrichersDataService;
	}
}
