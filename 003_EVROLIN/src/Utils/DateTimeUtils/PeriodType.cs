/*
 * Renames each DatePeriodTypes value, so a constant here equals its DatePeriodTypes counterpart
 * and the two names compare as the same number.
 */
using EVROLIN.App.Utils.DateTimeUtils;

namespace EVROLIN.Utils.DateTimeUtils
{
    /// <summary>
    /// Period kinds as ZonedDateTimeUtils names them; the values are DatePeriodTypes', which index the period names.
    /// </summary>
    public static class PeriodType
    {
        /// <summary>
        /// These are const copies, so the number is baked into every assembly compiled against
        /// them; a changed DatePeriodTypes value shows up only after those are rebuilt.
        /// </summary>
        public const int period = DatePeriodTypes.DatesRange;
        public const int allPeriod = DatePeriodTypes.Total;
        public const int previousMonth = DatePeriodTypes.PreviousMonth;
        public const int previousQuarter = DatePeriodTypes.PreviousQuarter;
        public const int currentQuarterBeforeThisDay = DatePeriodTypes.FromQuarterBeginningToNow;
        public const int currentYearBeforeThisDay = DatePeriodTypes.FromYearBeginningToNow;
        public const int lastNWeek = DatePeriodTypes.FromPreviousWeekToNextWeek;
        public const int trancateDate = DatePeriodTypes.BeforeNow;
        public const int currentMonthBeforeThisDay = DatePeriodTypes.FromMonthBeginningToNow;
        public const int currentWeek = DatePeriodTypes.CurrentWeek;
        public const int currentMonth = DatePeriodTypes.CurrentMonth;
        public const int currentQuarter = DatePeriodTypes.CurrentQuarter;
        public const int currentlastNMonth = DatePeriodTypes.FromPreviousMonthToNextMonth;
        public const int sliding = DatePeriodTypes.SlidingRange;
        /// <summary>
        /// allTime takes Project while allPeriod takes Total, so the two similar names are
        /// different kinds.
        /// </summary>
        public const int allTime = DatePeriodTypes.Project;
        public const int currentYear = DatePeriodTypes.CurrentYear;
    }
}
