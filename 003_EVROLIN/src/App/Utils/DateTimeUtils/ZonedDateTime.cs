/*
 * Keeps one IDateTimeProvider per HTTP request in HttpContext.Items, or in the logical call
 * context when no request is current. The provider is rebuilt whenever its offset or zone differs
 * from the static ZonedDateTimeSettings.CurrentSettings. Initiliaze replaces those settings from a
 * string, so the next access through Now, ZoneInfo, Offset or ConvertToZonedDateTime creates a new
 * provider. ZonedDateTimeSettings parses the offset, picks a matching system time zone and falls
 * back to the machine's local zone.
 */
using System;
using System.Linq;
using System.Web;
using Microsoft.Practices.Unity;
using Microsoft.Practices.ServiceLocation;
using EVROLIN.Utils.DateTimeUtils;

namespace EVROLIN.App.Utils.DateTimeUtils
{
    public static class ZonedDateTime
    {
        private const string DateTimeProviderKey = "ZonedDateTime.DateTimeProvider";


        public static IDateTimeProvider GetDateTimeProvider(IDateTimeProviderFactoryMethod dateTimeProviderFactoryMethod = null)
        {
            IDateTimeProvider dateTimeProvider = GetCurrentDateTimeProvider();
            // Comparing with CurrentSettings makes a cached provider stale as soon as the settings
            // are replaced.
            if (dateTimeProvider == null || dateTimeProvider.Offset != ZonedDateTimeSettings.CurrentSettings.TimeZoneOffset || dateTimeProvider.ZoneInfo != ZonedDateTimeSettings.CurrentSettings.ZoneInfo)
            {
                // A factory passed in is used as is; otherwise one is resolved from
                // ServiceContext.Current.Unity, which only happens on a cache miss.
                dateTimeProviderFactoryMethod = dateTimeProviderFactoryMethod ?? ServiceContext.Current.Unity.Resolve<IDateTimeProviderFactoryMethod>();
                dateTimeProvider = dateTimeProviderFactoryMethod.Resolve(ZonedDateTimeSettings.CurrentSettings);
                SetCurrentDateTimeProvider(dateTimeProvider);
            }
            return dateTimeProvider;
        }

        /// <summary>
        /// Инициализация настроек часового пояса и передача его в настройки для всей аппликации
        /// </summary>
        /// <param name="timeOffset"></param>
        public static void Initiliaze(string timeOffset)
        {
            ZonedDateTimeSettings.InitiliazeCurrentSettings(timeOffset);
        }

        public static IDateTimeProvider DateTimeProvider
        {
            get
            {
                return GetDateTimeProvider();
            }
        }

        public static TimeZoneInfo ZoneInfo
        {
            get { return GetDateTimeProvider().ZoneInfo; }
        }

        public static double Offset
        {
            get { return GetDateTimeProvider().Offset; }
        }

        public static DateTime Now
        {
            get { return GetDateTimeProvider().Now; }
        }


        /// <summary>
        /// Конвертер даты в дату с помощью смещения глобального часового пояса
        /// </summary>
        /// <param name="currentDate"></param>
        /// <returns></returns>
        public static DateTime ConvertToZonedDateTime(DateTime currentDate)
        {
            // Adds the plain or fractional hour offset without zone rules, so an offset of 3.5
            // moves 10:00 to 13:30.
            return currentDate.AddHours(GetDateTimeProvider().Offset);
        }

        /// <summary>
        /// Для сброса провайдера и его генерации заново
        /// </summary>
        public static void ResetDateTimeProvider()
        {
            if (GetCurrentDateTimeProvider() == null)
            {
                return;
            }
            
            // Clears the slot in the same store GetCurrentDateTimeProvider reads, chosen by
            // whether a request is current.
            if (HttpContext.Current != null)
            {
                if (HttpContext.Current.Items.Contains(DateTimeProviderKey))
                {
                    HttpContext.Current.Items.Remove(DateTimeProviderKey);
                }
            }
            else
            {
                System.Runtime.Remoting.Messaging.CallContext.FreeNamedDataSlot(DateTimeProviderKey);
            }
        }

        public static DateTime GetNow(IDateTimeProviderFactoryMethod dateTimeProviderFactoryMethod)
        {
            return GetDateTimeProvider(dateTimeProviderFactoryMethod).Now;
        }

        private static IDateTimeProvider GetCurrentDateTimeProvider()
        {
            return HttpContext.Current != null
                ? (HttpContext.Current.Items[DateTimeProviderKey] as IDateTimeProvider)
                : (System.Runtime.Remoting.Messaging.CallContext.LogicalGetData(DateTimeProviderKey) as
                    IDateTimeProvider);
        }

        private static void SetCurrentDateTimeProvider(IDateTimeProvider dateTimeProvider)
        {
            if (HttpContext.Current != null)
            {
                HttpContext.Current.Items[DateTimeProviderKey] = dateTimeProvider;
            }
            else
            {
                // Logical call context data flows on to asynchronous work started afterwards from
                // this call.
                System.Runtime.Remoting.Messaging.CallContext.LogicalSetData(DateTimeProviderKey,
                    dateTimeProvider);
            }
        }
    }

    public class ZonedDateTimeSettings
    {
        public static void InitiliazeCurrentSettings(string timeOffset)
        {
            CurrentSettings = new ZonedDateTimeSettings(timeOffset);
        }
        public double TimeZoneOffset { get; private set; } = 0;

        public ZonedDateTimeSettings(string timeOffset)
        {
            double timeZoneOffset = 0;

            // A null offset becomes empty, fails to parse and so falls back to the local zone.
            timeOffset = timeOffset ?? string.Empty;

            // Commas become dots and parsing uses the invariant culture, so "3,5" and "3.5" both
            // give 3.5.
            if (Double.TryParse(timeOffset.Replace(',', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out timeZoneOffset))
            {
                TimeZoneOffset = timeZoneOffset;
                ZoneInfo = GetZoneInfoByOffset(TimeZoneOffset);
            }

            // Reached when parsing failed or no system zone has that base offset, such as 4.2; the
            // offset is then replaced by the local zone's base offset.
            if (ZoneInfo == null)
            {
                SetZoneInfoToLocal();
            }
        }

        public ZonedDateTimeSettings(double timeOffset)
        {
            TimeZoneOffset = timeOffset;
            ZoneInfo = GetZoneInfoByOffset(TimeZoneOffset);

            if (ZoneInfo == null)
            {
                SetZoneInfoToLocal();
            }
        }

        /// <summary>
        /// Defaults to offset 0 until InitiliazeCurrentSettings replaces it.
        /// </summary>
        public static ZonedDateTimeSettings CurrentSettings { get; private set; } = new ZonedDateTimeSettings(0);

        public TimeZoneInfo ZoneInfo { get; private set; }

        private void SetZoneInfoToLocal()
        {
            TimeZoneOffset = TimeZoneInfo.Local.BaseUtcOffset.TotalHours;
            ZoneInfo = TimeZoneInfo.Local;
        }

        private TimeZoneInfo GetZoneInfoByOffset(double timeZoneOffset)
        {
            var timeZones = TimeZoneInfo.GetSystemTimeZones();
            // Takes the first system zone whose base offset, ignoring daylight saving, equals the
            // value exactly; several zones can share an offset, so the pick follows the system
            // list order.
            return timeZones.FirstOrDefault(tz => tz.BaseUtcOffset.TotalHours == timeZoneOffset);
        }
    }
}
