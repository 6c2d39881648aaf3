/*
 * Checks the calendar helpers and the report period service against one fixed Wednesday. The first
 * test compares period bounds, sliding dates (including how they stop at the SqlDateTime range)
 * and a comparison that ignores milliseconds. The second runs CalculatePeriod once for each period
 * type, in the order of the enum's values, and matches every result against one expected list. It
 * then reads the localized names and descriptions. Every date is compared as text from Text, so
 * one string shows both the date and the time down to the tick.
 */
using System;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using allavio.FENVENIA.Reports.Services;
using EVROLIN.App.Utils.DateTimeUtils;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 005's report dates: DateUtils' calendar arithmetic and ReportDatesPeriodService.
    /// </summary>
    public class ReportDatesTests
    {
        // A Wednesday.
        static readonly DateTime day = new DateTime(2024, 5, 15, 10, 30, 0, 250);

        /// <summary>
        /// "FFFFFFF" prints fractional digits only up to the last non-zero one. Midnight shows no
        /// fraction, 250 ms shows ".25" and the last tick of a day shows ".9999999". The invariant
        /// culture keeps the separators fixed whatever the thread culture is.
        /// </summary>
        static string Text(DateTime date) => date.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);

        [Fact]
        public void DateUtilsGivesPeriodBoundsAndSlidingDates()
        {
            // For a Wednesday the 15th, the week runs from Monday the 13th to Sunday the 19th, and
            // May falls in the quarter from April 1 to June 30. The End* helpers give midnight of
            // the last day, while EndOfDay gives the last tick.
            Assert.Equal(new[] { "2024-05-13 00:00:00", "2024-05-19 00:00:00", "2024-05-01 00:00:00", "2024-05-31 00:00:00",
                "2024-04-01 00:00:00", "2024-06-30 00:00:00", "2024-01-01 00:00:00", "2024-12-31 00:00:00", "2024-05-15 23:59:59.9999999" },
                new[] { day.StartOfWeek(), day.EndOfWeek(), day.StartOfMonth(), day.EndOfMonth(), day.StartOfQuarter(), day.EndOfQuarter(),
                    day.StartOfYear(), day.EndOfYear(), day.EndOfDay() }.Select(Text));

            // One week back from Wednesday the 15th lands in the previous week, whose Monday is
            // the 6th; the time of day is dropped.
            Assert.Equal(new DateTime(2024, 5, 6), DateUtils.GetSlidingStartDate(1, SlidingPeriods.Week, day));
            // One quarter ahead of the April–June quarter is July–September, so the result is
            // September 30.
            Assert.Equal(new DateTime(2024, 9, 30), DateUtils.GetSlidingEndDate(1, SlidingPeriods.Quarter, day));
            Assert.Equal(new DateTime(2023, 1, 1), DateUtils.GetSlidingStartDate(1, SlidingPeriods.Year, day));
            // A null count means no bound, and the result is SqlDateTime's minimum rather than
            // DateTime.MinValue.
            Assert.Equal(SqlDateTime.MinValue.Value, DateUtils.GetSlidingStartDate(null, SlidingPeriods.Day, day));
            // Past the database range the dates stop at its bounds.
            Assert.Equal(SqlDateTime.MinValue.Value, DateUtils.GetSlidingStartDate(300, SlidingPeriods.Year, day));
            // Adding int.MaxValue days would overflow DateTime, yet the result is the date part of
            // SqlDateTime.MaxValue.
            Assert.Equal(SqlDateTime.MaxValue.Value.Date, DateUtils.GetSlidingEndDate(int.MaxValue, SlidingPeriods.Day, day));

            // 250 ms plus 500 ms is 750 ms, still inside the same second, so the values count as
            // equal. A whole second apart, or a null on the other side, makes them unequal.
            Assert.True(((DateTime?)day).EqualsWithoutMilliseconds(day.AddMilliseconds(500)));
            Assert.False(((DateTime?)day).EqualsWithoutMilliseconds(day.AddSeconds(1)));
            Assert.False(((DateTime?)day).EqualsWithoutMilliseconds(null));
        }

        [Fact]
        public void CalculatePeriodForEachTypeWithLocalizedNames()
        {
            var service = new ReportDatesPeriodService();
            var end = new DateTime(2024, 6, 20, 12, 0, 0);
            // One month back and one month ahead. From May 15 this gives the last expected pair:
            // April 1 to June 30, where the end stays at midnight rather than the last tick.
            var sliding = new SlidingDatesOptions { SlidingCountStart = 1, SlidingPeriodStart = SlidingPeriods.Month, SlidingCountEnd = 1, SlidingPeriodEnd = SlidingPeriods.Month };
            string min = Text(DateTime.MinValue), max = Text(DateTime.MaxValue);
            // Pairs follow the enum's value order. The first two types both span MinValue to
            // MaxValue. A range up to the start date ends one tick before it (.2499999), and a
            // range from the end date begins at the following midnight. Previous month, quarter
            // and year are taken from the start date, so May gives April rather than May.
            var expected = new[]
            {
                min + " " + max, min + " " + max,
                "2024-05-01 00:00:00 2024-05-31 23:59:59.9999999", "2024-04-01 00:00:00 2024-06-30 23:59:59.9999999",
                "2024-01-01 00:00:00 2024-12-31 23:59:59.9999999", "2024-05-15 10:30:00.25 2024-06-20 12:00:00",
                min + " 2024-06-20 12:00:00", min + " 2024-05-15 10:30:00.2499999", min + " 2023-12-31 23:59:59.9999999",
                "2024-04-01 00:00:00 2024-06-20 12:00:00", "2024-01-01 00:00:00 2024-06-20 12:00:00", "2024-06-21 00:00:00 " + max,
                "2024-04-01 00:00:00 2024-04-30 23:59:59.9999999", "2024-01-01 00:00:00 2024-03-31 23:59:59.9999999",
                "2023-01-01 00:00:00 2023-12-31 23:59:59.9999999", "2024-04-01 00:00:00 2024-06-30 00:00:00",
            };
            var periods = Enum.GetValues(typeof(ReportingDatePeriodType)).Cast<ReportingDatePeriodType>()
                .Select(type => service.CalculatePeriod(day, end, type, sliding)).ToList();
            Assert.Equal(expected, periods.Select(p => Text(p.StartDate) + " " + Text(p.EndDate)));
            // Only the first type sets NoLimits; the second has the same bounds, so only the flag
            // tells the two apart.
            Assert.Equal(new[] { true, false }, periods.Take(2).Select(p => p.NoLimits));
            // A value with no case in the service gives null rather than an exception; the sliding
            // options are left out here.
            Assert.Null(service.CalculatePeriod(day, end, (ReportingDatePeriodType)16));

            Assert.Equal("Отчетный месяц", service.GetPeriodName(ReportingDatePeriodType.Month));
            Assert.Equal("Скользящие даты", service.GetPeriodName(ReportingDatePeriodType.SlidingDates));
            // periods[6] starts at DateTime.MinValue, which the description shows as a localized
            // placeholder. The end is written as dd.MM.yyyy.
            Assert.Equal("не указана - 20.06.2024", service.GetPeriodDescription(periods[6], ReportingDatePeriodType.FromBeginningToEndDate));
            Assert.Equal("Текущий год", DatePeriodTypes.GetName(DatePeriodTypes.CurrentYear));
            // A name passed in replaces the default for Total; without one, the default localized
            // name comes back.
            Assert.Equal("Итого", DatePeriodTypes.GetName(DatePeriodTypes.Total, "Итого"));
            Assert.Equal("За весь период", DatePeriodTypes.GetName(DatePeriodTypes.Total));
        }
    }
}
