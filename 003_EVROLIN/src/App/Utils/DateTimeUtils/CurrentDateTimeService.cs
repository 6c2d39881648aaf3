/*
 * Supplies the current zoned time by passing its injected factory to ZonedDateTime.GetNow, which
 * uses the factory only when the cached provider is missing or stale; a null factory is rejected
 * at construction.
 */
using System;

namespace EVROLIN.App.Utils.DateTimeUtils
{
    public class CurrentDateTimeService : ICurrentDateTimeService
    {
        private readonly IDateTimeProviderFactoryMethod dateTimeProviderFactoryMethod;
        public CurrentDateTimeService(IDateTimeProviderFactoryMethod dateTimeProviderFactoryMethod)
        {
            this.dateTimeProviderFactoryMethod = dateTimeProviderFactoryMethod ??
                                                 throw new ArgumentNullException(nameof(dateTimeProviderFactoryMethod)
                );
        }
        
        public System.DateTime Now => ZonedDateTime.GetNow(dateTimeProviderFactoryMethod);
    }
}
