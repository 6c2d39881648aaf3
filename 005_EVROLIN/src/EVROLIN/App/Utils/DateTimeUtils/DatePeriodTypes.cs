/*
 * Maps integer period-type codes to localized display names. Each constant is a position in
 * DatePeriodTypeNames, and GetName reads that array, with one override for Total.
 */
using System;

namespace EVROLIN.App.Utils.DateTimeUtils
{
    /// <summary>
    /// Индексы для DatePeriodTypeNames
    /// </summary>
    public static class DatePeriodTypes
    {
        /// <summary>
        /// Each value is an index into DatePeriodTypeNames, so the constants and the array entries
        /// must keep the same order. A new type needs its name appended at the matching position.
        /// </summary>
        public const int DatesRange = 0;
        public const int Total = 1;
        public const int PreviousMonth = 2;
        public const int PreviousQuarter = 3;
        public const int FromQuarterBeginningToNow = 4;
        public const int FromYearBeginningToNow = 5;
        public const int FromPreviousWeekToNextWeek = 6;
        public const int BeforeNow = 7;
        public const int FromMonthBeginningToNow = 8;
        public const int CurrentWeek = 9;
        public const int CurrentMonth = 10;
        public const int CurrentQuarter = 11;

        public const int FromPreviousMonthToNextMonth = 12;
        public const int SlidingRange = 13;
        public const int Project = 14;

        public const int CurrentYear = 15;

        /// <summary>
        /// Список имен типов выбора дат
        /// </summary>
        public static string[] DatePeriodTypeNames = {
            Resources.SL_Web_Reports.DatesRange,
            Resources.SL_Web_Reports.Summary,
            Resources.SL_Web_Reports.PreviousMonth,
            Resources.SL_Web_Reports.PreviousQuarter,
            Resources.SL_Web_Reports.FromBeginningOfQuarterToCurrentDate,
            Resources.SL_Web_Reports.FromBeginningOfYearToCurrentDate,
            Resources.SL_Web_Reports.FromLastToNextWeek,
            Resources.SL_Web_Reports.SummaryCurrentDate,
            Resources.SL_Web_Reports.FromBeginningOfMonthToCurrentDate,
            Resources.SL_Web_Reports.CurrentWeek,
            Resources.SL_Web_Reports.CurrentMonth,
            Resources.SL_Web_Reports.CurrentQuarter,

            Resources.SL_Web_Reports.FromLastToNextMonth,
            Resources.SL_Web_Reports.SlidingRange,
            Resources.SL_Web_Reports.Period_Projects,

            Resources.SL_Web_Reports.CurrentYear
        };

        /// <summary>
        /// Looks up the display name for a period code. For Total it can substitute a name supplied
        /// by the caller.
        /// </summary>
        public static string GetName(int periodType, string totalName = "")
        {
            // The array has 16 entries (codes 0..15), so a code of 16 or more fails here with the
            // code in the message.
            if (periodType >= DatePeriodTypeNames.Length)
            {
                throw new IndexOutOfRangeException(string.Format("Invalid periodType: {0}", periodType));
            }

            // The Total override applies only when the caller passes a non-empty name. GetName(1,
            // "X") returns "X", while GetName(1) falls through to the Summary resource.
            if ((periodType == Total) && (totalName != string.Empty))//переопределение имени на случай опубликованных отчетов без Models.PeriodData.PeriodName
            {
                return totalName;
            }

            return DatePeriodTypeNames[periodType];
        }
    }
}
