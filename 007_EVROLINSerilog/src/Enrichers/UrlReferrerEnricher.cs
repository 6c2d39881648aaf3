/*
 * Adds the referring page's URL as UrlReferrer inside an ASP.NET request; with no referrer the
 * property is still added, with a null value.
 */
using System.Web;
using Serilog.Core;
using Serilog.Events;

namespace EVROLIN.Serilog.Enrichers
{
	public class UrlReferrerEnricher : ILogEventEnricher
	{
		public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
		{
			if (HttpContext.Current != null)
			{
				try
				{
					string urlReferrer = HttpContext.Current.Request.UrlReferrer?.ToString();

					logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("UrlReferrer", urlReferrer));
				}
				catch (HttpException) { }
			}
		}
	}
}
