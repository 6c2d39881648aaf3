/*
 * Adds the full URL of the current ASP.NET request as RequestUrl; with no request there is no
 * property, and an HttpException while reading is swallowed.
 */
using System.Web;
using Serilog.Core;
using Serilog.Events;

namespace EVROLIN.Serilog.Enrichers
{
	public class RequestUrlEnricher : ILogEventEnricher
	{
		public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
		{
			if (HttpContext.Current != null)
			{
				try
				{
					string requestUrl = HttpContext.Current.Request.Url.ToString();

					logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("RequestUrl", requestUrl));

				}
				catch (HttpException) { }
			}
		}
	}
}
