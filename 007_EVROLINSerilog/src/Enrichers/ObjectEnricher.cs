/*
 * Adds the fixed name and value given at construction to each event; a null value adds nothing,
 * and an existing property of that name is kept.
 */
using Serilog.Core;
using Serilog.Events;

namespace EVROLIN.Serilog.Enrichers
{
	public class ObjectEnricher : ILogEventEnricher
	{
		public ObjectEnricher(string name, object value)
		{
			this.name = name;
			this.value = value;
		}

		public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
		{
			if (value != null)
			{
				logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty(name, value));
			}
		}

		private string name;
		private object value;
	}
}
