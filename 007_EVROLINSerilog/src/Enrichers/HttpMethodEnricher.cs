/*
 * Attaches the current ASP.NET request's HTTP verb as HttpMethod; outside a request nothing is
 * added, and an HttpException while reading is ignored.
 */
using System.Web;
using Serilog.Core;
using Serilog.Events;

namespace EVROLIN.Serilog.Enrichers
{
	public class HttpMethodEnricher : ILogEventEnricher
	{
		public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
		{
			if (HttpContext.Current != null)
			{
				try
				{
					var httpMethod = HttpContext.Current?.Request?.HttpMethod;

					logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("HttpMethod", httpMethod));
				}
				catch (HttpException) { }
			}
		}
	}
}
