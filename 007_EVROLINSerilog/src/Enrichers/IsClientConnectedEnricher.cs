/*
 * Records whether the web client is still connected as the string "1" or "0" in IsClientConnected,
 * only inside a request; an HttpException leaves the event unchanged.
 */
using System.Web;
using Serilog.Core;
using Serilog.Events;

namespace EVROLIN.Serilog.Enrichers
{
	public class IsClientConnectedEnricher : ILogEventEnricher
	{
		public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
		{
			if (HttpContext.Current != null)
			{
				try
				{
					var isConnected = HttpContext.Current.Response.IsClientConnected ? "1" : "0";

					logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("IsClientConnected", isConnected));
				}
				catch (HttpException) { }
			}
		}
	}
}
