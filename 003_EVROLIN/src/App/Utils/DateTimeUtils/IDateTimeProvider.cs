/*
 * Time source contract with a time zone, a numeric offset and the current time, plus a factory
 * method that builds one from ZonedDateTimeSettings.
 */
using System;
using Microsoft.Practices.Unity;

namespace EVROLIN.App.Utils.DateTimeUtils {
    public interface IDateTimeProvider {
        TimeZoneInfo ZoneInfo { get; }
        double Offset { get; }
        DateTime Now { get; }
    }


    public interface IDateTimeProviderFactoryMethod {
        IDateTimeProvider Resolve(ZonedDateTimeSettings settings);
    }
}
