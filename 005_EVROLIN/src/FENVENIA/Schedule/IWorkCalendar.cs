/*
 * Declares a named work calendar that exposes its work-hour norms and operations to add durations,
 * find day bounds and measure work time between dates.
 */
using System;

namespace FENVENIA.Schedule
{
    public interface IWorkCalendar
    {
        string Id { get; }
        string Name { get; }
        bool IsDefault { get; }
        double WorkHoursInDay { get; }
        double WorkHoursInWeek { get; }
        double WorkDaysInMonth { get; }
        double WorkDaysInYear { get; }
        /// <summary>
        /// Takes a starting moment and a duration and returns the resulting moment.
        /// </summary>
        DateTime AddDuration(DateTime dateTime, TimeSpan duration);
        DateTime GetDayEnd(DateTime day);
        DateTime GetDayStart(DateTime day);
        double GetWorktimeHours(DateTime start, DateTime end);
        double GetWorktimeDays(DateTime start, DateTime end);
        TimeSpan GetWorktimeSpan(DateTime start, DateTime end);
        bool IsWorkDay(DateTime day);
    }
}
