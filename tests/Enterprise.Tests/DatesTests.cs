/*
 * Tests ZonedDateTime, the process-wide time offset and provider, together with code that reads
 * the current time through it: period dates, TraceProfiler and the memory maintenance service.
 * TestClock is a provider whose Now the test sets, installed with GetDateTimeProvider, so periods
 * and maintenance timing work from a fixed moment. Dispose puts back a zero offset and the default
 * provider after each test, because both are global and would otherwise leak into later tests.
 */
using System;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Runtime;
using EVROLIN.App;
using EVROLIN.App.Memory;
using EVROLIN.App.Utils;
using EVROLIN.App.Utils.DateTimeUtils;
using Microsoft.Practices.Unity;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>A clock the web application could register; its Now is set by the test.</summary>
    public class TestClock : IDateTimeProviderFactoryMethod, IDateTimeProvider
    {
        /// <summary>
        /// Filled in by Resolve; ZoneInfo and Offset read from it, so they only work after Resolve
        /// has run.
        /// </summary>
        ZonedDateTimeSettings settings;
        /// <summary>
        /// Acts as its own factory: Resolve records the settings and returns this same instance.
        /// </summary>
        public IDateTimeProvider Resolve(ZonedDateTimeSettings settings) { this.settings = settings; return this; }
        public TimeZoneInfo ZoneInfo => settings.ZoneInfo;
        public double Offset => settings.TimeZoneOffset;
        /// <summary>
        /// Now is a plain settable value, never the system clock; tests move time forward by
        /// assigning it.
        /// </summary>
        public DateTime Now { get; set; } = new DateTime(2024, 5, 15, 10, 30, 0);
    }

    /// <summary>
    /// Nullable start and end dates plus sliding options, used by SetDatesByPeriodNullable;
    /// PeriodType defaults to 0.
    /// </summary>
    public class NullableDates : SlidingDatesOptions, IReportDatesNullableWithSlidingDatesOptions
    {
        public int PeriodType { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// 003's zoned time (one process-wide offset, a provider per request or call) and what reads it:
    /// period dates, TraceProfiler and MemoryUsing. One class, as the offset is global.
    /// </summary>
    public class DatesTests : IDisposable
    {
        /// <summary>
        /// Formats in invariant culture, drops trailing zero fractions (FFF) and strips a midnight
        /// time, so whole days print as dates only; a null date yields null, which concatenation
        /// treats as empty.
        /// </summary>
        static string Text(DateTime? date) => date?.ToString("yyyy-MM-dd HH:mm:ss.FFF", CultureInfo.InvariantCulture).Replace(" 00:00:00", "");

        public void Dispose()
        {
            // Restores the global state so that no later test sees this test's clock or offset.
            ZonedDateTime.Initiliaze("0");
            ZonedDateTime.ResetDateTimeProvider();
        }

        [Fact]
        public void InitiliazeSetsTheOffsetOfTheProviderThatTheServiceContextBuilds()
        {
            // Registers the real factory and provider in the container that ServiceContext uses;
            // "3,5" is read as 3.5 hours, so the decimal comma is accepted, and both Now values
            // run 3.5 hours ahead of UTC within a small tolerance.
            var unity = new Bootstrapper().Unity;
            unity.RegisterType<IDateTimeProviderFactoryMethod, DateTimeProviderFactoryMethod>();
            unity.RegisterType<IDateTimeProvider, DateTimeProvider>();
            using (new ServiceContext(null, unity).Set())
            {
                ZonedDateTime.Initiliaze("3,5");
                Assert.IsType<DateTimeProvider>(ZonedDateTime.DateTimeProvider);
                Assert.Equal(3.5, ZonedDateTime.Offset);
                Assert.InRange((ZonedDateTime.Now - DateTime.UtcNow).TotalHours, 3.49, 3.51);
                ICurrentDateTimeService current = unity.Resolve<CurrentDateTimeService>();
                Assert.InRange((current.Now - DateTime.UtcNow).TotalHours, 3.49, 3.51);
                // Subtracts the offset: 12:00 minus 3.5 hours gives 08:30 on the same day; a null
                // date stays null.
                Assert.Equal(new DateTime(2024, 1, 15, 8, 30, 0), new DateTime(2024, 1, 15, 12, 0, 0).ToUniversalDateTime());
                Assert.Null(((DateTime?)null).ToUniversalDateTime());
            }
        }

        [Fact]
        public void SetDatesByPeriodForEachKind()
        {
            // Every period below is computed from TestClock's fixed Now.
            ZonedDateTime.GetDateTimeProvider(new TestClock());
            // Open ends are SQL Server's smallest and largest datetime values.
            string min = Text(SqlDateTime.MinValue.Value), max = Text(SqlDateTime.MaxValue.Value);
            // One expected range for each period type 0 to 15. For example, the sliding type with
            // one month back and one day forward runs from the first day of the previous month to
            // the day after Now.
            var expected = new[]
            {
                min + " 2024-06-20", min + " " + max, "2024-04-01 2024-04-30", "2024-01-01 2024-03-31",
                "2024-04-01 2024-05-15", "2024-01-01 2024-05-15", "2024-05-06 2024-05-26", min + " 2024-05-15",
                "2024-05-01 2024-05-15", "2024-05-13 2024-05-19", "2024-05-01 2024-05-31", "2024-04-01 2024-06-30",
                "2024-04-01 2024-06-30", "2024-04-01 2024-05-16", min + " " + max, "2024-01-01 2024-12-31",
            };
            // All containers share the same end date and sliding options, so only PeriodType
            // differs between them.
            var dates = Enumerable.Range(0, 16).Select(type => new DatesContainer
            {
                PeriodType = type, EndDate = new DateTime(2024, 6, 20, 12, 0, 0),
                SlidingCountStart = 1, SlidingPeriodStart = SlidingPeriods.Month, SlidingCountEnd = 1, SlidingPeriodEnd = SlidingPeriods.Day
            }).ToList();
            dates.ForEach(d => d.SetDatesByPeriod());
            Assert.Equal(expected, dates.Select(d => Text(d.StartDate) + " " + Text(d.EndDate)));

            // With no sliding options set, the sliding type keeps the start date it was given.
            var noOptions = new DatesContainer { PeriodType = DatePeriodTypes.SlidingRange, StartDate = dates[2].StartDate };
            noOptions.SetDatesByPeriod();
            Assert.Equal(dates[2].StartDate, noOptions.StartDate);
            // 16 is one past the last type checked above and throws a plain Exception.
            Assert.Throws<Exception>(() => new DatesContainer { PeriodType = 16 }.SetDatesByPeriod());

            // With type 0 and no start, the start stays null and the end keeps its time; once a
            // start is set, both ends are cut to whole days.
            var open = new NullableDates { EndDate = new DateTime(2024, 6, 20, 12, 0, 0) };
            open.SetDatesByPeriodNullable();
            Assert.Equal(" 2024-06-20 12:00:00", Text(open.StartDate) + " " + Text(open.EndDate));
            open.StartDate = new DateTime(2024, 6, 1, 9, 0, 0);
            open.SetDatesByPeriodNullable();
            Assert.Equal("2024-06-01 2024-06-20", Text(open.StartDate) + " " + Text(open.EndDate));
            // CurrentMonth fills both ends from the clock's month, first to last day.
            var month = new NullableDates { PeriodType = DatePeriodTypes.CurrentMonth };
            month.SetDatesByPeriodNullable();
            Assert.Equal("2024-05-01 2024-05-31", Text(month.StartDate) + " " + Text(month.EndDate));
            // SlidingRange with no options and no dates leaves both null.
            var sliding = new NullableDates { PeriodType = DatePeriodTypes.SlidingRange };
            sliding.SetDatesByPeriodNullable();
            Assert.Equal(" ", Text(sliding.StartDate) + " " + Text(sliding.EndDate));
        }

        [Fact]
        public void TraceProfilerAndMemoryUsingReadZonedTime()
        {
            var clock = new TestClock();
            ZonedDateTime.GetDateTimeProvider(clock);
            // WriteBegin returns the zoned Now, which here is the test clock's value.
            Assert.Equal(clock.Now, TraceProfiler.WriteBegin("report"));

            var unity = new UnityContainer();
            // The module registers IMemoryUsing as one shared instance, which the next assertion
            // checks.
            new MemoryModule(unity).ProfferServices();
            var memoryUsing = unity.Resolve<IMemoryUsing>();
            Assert.Same(memoryUsing, unity.Resolve<IMemoryUsing>());
            // The compaction mode is how maintenance shows: after exactly one hour it stays
            // Default, and one second later it becomes CompactOnce, so maintenance starts only
            // once more than an hour of zoned time has passed.
            GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.Default;
            clock.Now = clock.Now.AddHours(1);
            memoryUsing.TryStartPeriodicMaintenance();
            Assert.Equal(GCLargeObjectHeapCompactionMode.Default, GCSettings.LargeObjectHeapCompactionMode);
            clock.Now = clock.Now.AddSeconds(1);
            memoryUsing.TryStartPeriodicMaintenance();
            Assert.Equal(GCLargeObjectHeapCompactionMode.CompactOnce, GCSettings.LargeObjectHeapCompactionMode);
        }
    }
}
