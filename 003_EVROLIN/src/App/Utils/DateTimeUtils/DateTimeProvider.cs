/*
 * The factory builds a DateTimeProvider for given settings through Unity's factory-method
 * override. The provider reports the settings' zone and offset and computes Now as UTC plus the
 * offset in hours, so an offset of 3 turns 12:00 UTC into 15:00.
 */
using System;
using EVROLIN.App.Unity;
using EVROLIN.Utils.DateTimeUtils;

namespace EVROLIN.App.Utils.DateTimeUtils
{
	public class DateTimeProviderFactoryMethod : FactoryMethod<IDateTimeProvider, DateTimeProvider>, IDateTimeProviderFactoryMethod
	{
        public IDateTimeProvider Resolve(ZonedDateTimeSettings settings) => InvokeResolve(container => new DateTimeProvider(settings));
	}
	
	public class DateTimeProvider : IDateTimeProvider
    {
        private ZonedDateTimeSettings settings;
        
        public DateTimeProvider(ZonedDateTimeSettings settings) => this.settings = settings;
        
        public TimeZoneInfo ZoneInfo => settings.ZoneInfo;

        public double Offset => settings.TimeZoneOffset;

	    public virtual DateTime Now => DateTime.UtcNow.AddHours(settings.TimeZoneOffset);
    }
}
