/*
 * Computes report date ranges from a period type relative to ZonedDateTime.Now, and converts zoned
 * wall times to UTC. SetDatesByPeriodNullable wraps nullable dates in a DatesContainer, runs
 * SetDatesByPeriod on it and copies the result back. It keeps a date null when the chosen case did
 * not set it. GetStartDate gives midnight at the start of the current week or month.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Web;
using EVROLIN.Utils.DateTimeUtils;

namespace EVROLIN.App.Utils.DateTimeUtils
{
    public static class ZonedDateTimeUtils
    {
        public static DateTime GetStartDate(string timeScale)
        {
            DateTime now = ZonedDateTime.Now;

            // A scale ending in "w" steps back one day at a time to Monday, anything else to day
            // 1; for a Thursday this means three steps back.
            if (timeScale.EndsWith("w"))
                while (now.DayOfWeek != DayOfWeek.Monday)
                    now = now.AddDays(-1);
            else
                while (now.Day != 1)
                    now = now.AddDays(-1);

            // Rebuilding from year, month and day drops the time of day, giving midnight.
            return new DateTime(now.Year, now.Month, now.Day, 0, 0, 0, 0);
        }

        /// <summary>
        /// Устанавливает в объект <see cref="IReportDatesNullableWithSlidingDatesOptions"/> даты в соответствии с типом периода, указанном в его свойстве <see cref="IReportDatesNullable.PeriodType"/>.
        /// </summary>
        public static void SetDatesByPeriodNullable(this IReportDatesNullableWithSlidingDatesOptions reportDates)
        {
            if (reportDates.PeriodType == PeriodType.period && (reportDates.StartDate == null || reportDates.EndDate == null))
                // если период задан явно, но даты не указаны, то оставляем их неопределенными
                return;

            // Null dates enter the container as DateTime.MinValue, which marks them as unset for
            // the copy-back below.
            var datesContainer = new DatesContainer
            {
                PeriodType = reportDates.PeriodType,
                StartDate = reportDates.StartDate.GetValueOrDefault(),
                EndDate = reportDates.EndDate.GetValueOrDefault(),
                SlidingCountStart = reportDates.SlidingCountStart,
                SlidingPeriodStart = reportDates.SlidingPeriodStart,
                SlidingCountEnd = reportDates.SlidingCountEnd,
                SlidingPeriodEnd = reportDates.SlidingPeriodEnd
            };
            datesContainer.SetDatesByPeriod();
            // A date stays null only if it was null and the case left MinValue in place, for
            // example a sliding period without all four options. A null StartDate on allTime
            // becomes the SQL minimum instead.
            reportDates.StartDate = reportDates.StartDate == null && datesContainer.StartDate == DateTime.MinValue ? null : (DateTime?)datesContainer.StartDate;
            reportDates.EndDate = reportDates.EndDate == null && datesContainer.EndDate == DateTime.MinValue ? null : (DateTime?)datesContainer.EndDate;
        }

        /// <summary>
        /// Устанавливает в объект <paramref name="reportDates"/> даты в соответствии с типом периода, указанном в его свойстве <see cref="IReportDatesWithSlidingDatesOptions.PeriodType"/>.
        /// </summary>
        public static void SetDatesByPeriod(this IReportDatesWithSlidingDatesOptions reportDates)
        {
            switch (reportDates.PeriodType)
            {
                case PeriodType.allPeriod:
                    // allPeriod and allTime span the whole SqlDateTime range, so the dates fit SQL
                    // Server's datetime type.
                    reportDates.StartDate = (System.DateTime)System.Data.SqlTypes.SqlDateTime.MinValue;
                    reportDates.EndDate = (System.DateTime)System.Data.SqlTypes.SqlDateTime.MaxValue;
                    break;
                case PeriodType.period:
                    // Explicit dates keep only their date part before ToSqlDateTime.
                    reportDates.StartDate = reportDates.StartDate.Date.ToSqlDateTime();
                    reportDates.EndDate = reportDates.EndDate.Date.ToSqlDateTime();
                    break;
                case PeriodType.sliding:
                    // Sliding dates are computed only when all four options are set; otherwise the
                    // existing dates are kept.
                    if (reportDates.SlidingCountStart != null && reportDates.SlidingPeriodStart != null && reportDates.SlidingCountEnd != null && reportDates.SlidingPeriodEnd != null)
                    {
                        reportDates.StartDate = DateUtils.GetSlidingStartDate(reportDates, ZonedDateTime.Now);
                        reportDates.EndDate = DateUtils.GetSlidingEndDate(reportDates, ZonedDateTime.Now);
                    }
                    break;
                case PeriodType.allTime:
                    reportDates.StartDate = (System.DateTime)System.Data.SqlTypes.SqlDateTime.MinValue;
                    reportDates.EndDate = (System.DateTime)System.Data.SqlTypes.SqlDateTime.MaxValue;
                    break;
                case PeriodType.previousMonth:
                    // StartOfMonth of a month ago through the day before StartOfMonth of now.
                    reportDates.StartDate = DateUtils.StartOfMonth(ZonedDateTime.Now.AddMonths(-1));
                    reportDates.EndDate = DateUtils.StartOfMonth(ZonedDateTime.Now).AddDays(-1);
                    break;
                case PeriodType.previousQuarter:
                    // StartOfQuarter of three months ago through the day before StartOfQuarter of
                    // now.
                    reportDates.StartDate = DateUtils.StartOfQuarter(ZonedDateTime.Now.AddMonths(-3));
                    reportDates.EndDate = DateUtils.StartOfQuarter(ZonedDateTime.Now).AddDays(-1);
                    break;
                case PeriodType.currentQuarterBeforeThisDay:
                    reportDates.StartDate = DateUtils.StartOfQuarter(ZonedDateTime.Now);
                    reportDates.EndDate = ZonedDateTime.Now.Date;
                    break;
                case PeriodType.currentYearBeforeThisDay:
                    reportDates.StartDate = DateUtils.StartOfYear(ZonedDateTime.Now);
                    reportDates.EndDate = ZonedDateTime.Now.Date;
                    break;
                case PeriodType.lastNWeek:
                    // StartOfWeek of seven days back through EndOfWeek of seven days ahead.
                    reportDates.StartDate = DateUtils.StartOfWeek(ZonedDateTime.Now.AddDays(-7));
                    reportDates.EndDate = DateUtils.EndOfWeek(ZonedDateTime.Now.AddDays(7));
                    break;
                case PeriodType.trancateDate:
                    reportDates.StartDate = (System.DateTime)System.Data.SqlTypes.SqlDateTime.MinValue;
                    reportDates.EndDate = ZonedDateTime.Now.Date;
                    break;
                case PeriodType.currentMonthBeforeThisDay:
                    reportDates.StartDate = DateUtils.StartOfMonth(ZonedDateTime.Now.Date);
                    reportDates.EndDate = ZonedDateTime.Now.Date;
                    break;
                case PeriodType.currentWeek:
                    reportDates.StartDate = DateUtils.StartOfWeek(ZonedDateTime.Now);
                    reportDates.EndDate = DateUtils.EndOfWeek(ZonedDateTime.Now);
                    break;
                case PeriodType.currentMonth:
                    reportDates.StartDate = DateUtils.StartOfMonth(ZonedDateTime.Now);
                    reportDates.EndDate = DateUtils.EndOfMonth(ZonedDateTime.Now);
                    break;
                case PeriodType.currentQuarter:
                    reportDates.StartDate = DateUtils.StartOfQuarter(ZonedDateTime.Now);
                    reportDates.EndDate = DateUtils.EndOfQuarter(ZonedDateTime.Now);
                    break;
                case PeriodType.currentYear:
                    reportDates.StartDate = DateUtils.StartOfYear(ZonedDateTime.Now);
                    reportDates.EndDate = DateUtils.EndOfYear(ZonedDateTime.Now);
                    break;
                case PeriodType.currentlastNMonth:
                    // StartOfMonth of a month ago through EndOfMonth of a month ahead.
                    reportDates.StartDate = DateUtils.StartOfMonth(ZonedDateTime.Now.AddMonths(-1));
                    reportDates.EndDate = DateUtils.EndOfMonth(ZonedDateTime.Now.AddMonths(1));
                    break;
                // Any PeriodType value not listed here throws.
                default:
                    throw new Exception("wrong period type");
            }
        }

        public static System.DateTime? ToUniversalDateTime(this System.DateTime? dateTime)
        {
            // SpecifyKind to Unspecified makes ConvertTimeToUtc treat the value as wall time in
            // ZonedDateTime.ZoneInfo. A Utc or Local kind that disagrees with that zone would make
            // it throw; null stays null.
            if (dateTime.HasValue)
                return TimeZoneInfo.ConvertTimeToUtc(System.DateTime.SpecifyKind(dateTime.Value, DateTimeKind.Unspecified),
                    ZonedDateTime.ZoneInfo);
            return null;
        }

        public static System.DateTime ToUniversalDateTime(this System.DateTime dateTime)
        {
            // Unlike adding Offset, this applies the zone's daylight-saving rules for the given
            // date.
            return TimeZoneInfo.ConvertTimeToUtc(System.DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified),
                ZonedDateTime.ZoneInfo);
        }
    }
}
