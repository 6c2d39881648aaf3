using System;
using System.Data.SqlTypes;
using System.Globalization;

namespace EVROLIN.App.Utils.DateTimeUtils
{
    public class SlidingDatesOptions : ISlidingDatesOptions
	{
        public int? SlidingCountStart { get; set; }
        public SlidingPeriods? SlidingPeriodStart { get; set; }
        public int? SlidingCountEnd { get; set; }
        public SlidingPeriods? SlidingPeriodEnd { get; set; }
	}

	public class DatesContainer : IReportDatesWithSlidingDatesOptions
	{
		public int PeriodType { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public int? SlidingCountStart { get; set; }
		public SlidingPeriods? SlidingPeriodStart { get; set; }
		public int? SlidingCountEnd { get; set; }
		public SlidingPeriods? SlidingPeriodEnd { get; set; }
	}

    /// <summary>
    /// Кастомные методы работы c датами.
    /// Например мы работаем не с конечной датой, а полагаем, что конечная дата действительна, если она меньше начала следующего дня (считая дату в полночь).
    /// </summary>
    public static class DateUtils
    {
        public static CultureInfo UserCulture
        {
            // Creates a new ru-RU culture on every access; nothing here caches it.
            get { return CultureInfo.CreateSpecificCulture("ru-RU"); }
        }

        /// <summary> Начало текущего дня, т.е. полночь </summary>
        public static DateTime StartOfDay(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day);
        }

        /// <summary> Начало текущей недели, т.е. понедельник этой недели </summary>
        public static DateTime StartOfWeek(this DateTime date)
        {
            // Moves Sunday (0) to the end of the week: Monday gives 0 and Sunday gives 6, so
            // Wednesday steps back 2 days.
            var diffDays = ((int)date.DayOfWeek + 6) % 7;
            return date.AddDays(-diffDays).Date;
        }

        /// <summary> В конце текущего дня, т.е. предыдущая секунда до полночи </summary>
        public static DateTime EndOfDay(this DateTime date)
        {
            return StartOfDay(date).AddDays(1).AddTicks(-1);
        }

        /// <summary> Конец текущей недели, т.е. воскресенье этой недели </summary>
        public static DateTime EndOfWeek(this DateTime date)
        {
            var diffDays = ((int)date.DayOfWeek + 6) % 7;
            // Returns midnight on Sunday, not the end of that day.
            return date.AddDays(6 - diffDays).Date;
        }

        /// <summary> Начало текущего месяца, т.е. первый день месяца </summary>
        public static DateTime StartOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary> Конец текущего месяца, т.е. последний день месяца в полночь </summary>
        public static DateTime EndOfMonth(this DateTime date)
        {
            // Returns midnight on the last day, unlike the tick-precise ends in
            // ReportDatesPeriodService.
            return StartOfMonth(date).AddMonths(1).AddDays(-1);
        }

        /// <summary> Какой квартал по счету (1..4) </summary>
        public static int GetQuarter(this DateTime date)
        {
            return (date.Month - 1) / 3 + 1;
        }

        /// <summary> Начало текущего квартала, т.е. первый месяц первого дня квартала </summary>
        public static DateTime StartOfQuarter(this DateTime date)
        {
            var q = date.GetQuarter();
            // Quarter 3 maps to month (3-1)*3+1 = 7.
            return new DateTime(date.Year, (q - 1) * 3 + 1, 1);
        }

        /// <summary> Конец текущего квартала, т.е. последний день последнего месяца в полночь </summary>
        public static DateTime EndOfQuarter(this DateTime date)
        {
            return StartOfQuarter(date).AddMonths(3).AddDays(-1);
        }

        /// <summary> Начало текущего года, т.е. с 1 числа 1 месяца в полночь </summary>
        public static DateTime StartOfYear(this DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }

        /// <summary> Конец текущего года, т.е. последний день года в полночь </summary>
        public static DateTime EndOfYear(this DateTime date)
        {
            return StartOfYear(date).AddYears(1).AddDays(-1);
        }

        /// <summary>
        /// Проверяет, является ли дата минимальной датой для сервера баз данных или максимальной датой для SqlDateTime. 
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static bool IsNotDefinedSqlDate(DateTime dateTime)
        {
            // Only the date part is compared, so any time of day on either boundary day counts as
            // undefined.
            return dateTime.Date == SqlDateTime.MinValue.Value.Date ||
                dateTime.Date == SqlDateTime.MaxValue.Value.Date;
        }

        /// <summary> Сбрасывает параметры периода дат и слайдинговых дат </summary>
        public static void ResetSlidingDatesOptions(this IReportDatesNullableWithSlidingDatesOptions reportDates)
        {
            reportDates.StartDate = null;
            reportDates.EndDate = null;
            reportDates.PeriodType = DatePeriodTypes.DatesRange;

            // Counts are reset to 0, not null, so the sliding getters below will still compute
            // dates, with no offset.
            reportDates.SlidingCountStart = 0;
            reportDates.SlidingPeriodStart = SlidingPeriods.Day;
            reportDates.SlidingCountEnd = 0;
            reportDates.SlidingPeriodEnd = SlidingPeriods.Day;
        }

		/// <summary>
		/// Moves back count periods from startDate and snaps to the start of that period, clamped
		/// to the database date range. A missing count or period, or a minimum date, gives the
		/// database minimum.
		/// </summary>
		public static DateTime GetSlidingStartDate(int? count, SlidingPeriods? period, DateTime startDate)
		{
			if (!count.HasValue || !period.HasValue) { return SqlDateTime.MinValue.Value; }

			if (IsMinDate(startDate)) { return SqlDateTime.MinValue.Value; }
			var d = startDate;

			// An unknown period returns startDate unchanged.
			switch (period)
			{
				case SlidingPeriods.Day:
					d = AddDays(d, -count.Value).StartOfDay();
					break;

				case SlidingPeriods.Week:
					d = AddDays(d, -7 * count.Value).StartOfWeek();
					break;

				case SlidingPeriods.Month:
					d = AddMonths(d, -count.Value).StartOfMonth();
					break;

				case SlidingPeriods.Quarter:
					d = AddMonths(d, -3 * count.Value).StartOfQuarter();
					break;

				case SlidingPeriods.Year:
					d = AddYears(d, -count.Value).StartOfYear();
					break;
			}
			return d;
		}
		/// <summary>
		/// Moves forward count periods and snaps to the period end at midnight; Day gives the date
		/// at midnight.
		/// </summary>
		public static DateTime GetSlidingEndDate(int? count, SlidingPeriods? period, DateTime endDate)
		{
			if (!count.HasValue || !period.HasValue) { return SqlDateTime.MaxValue.Value; }

			if (IsMaxDate(endDate)) { return SqlDateTime.MaxValue.Value; }
			var d = endDate;
			switch (period)
			{
				case SlidingPeriods.Day:
					d = AddDays(d, count.Value).Date;
					break;

				case SlidingPeriods.Week:
					d = AddDays(d, 7 * count.Value).EndOfWeek();
					break;

				case SlidingPeriods.Month:
					d = AddMonths(d, count.Value).EndOfMonth();
					break;

				case SlidingPeriods.Quarter:
					d = AddMonths(d, 3 * count.Value).EndOfQuarter();
					break;

				case SlidingPeriods.Year:
					d = AddYears(d, count.Value).EndOfYear();
					break;
			}
			return d;
		}

		//---------

		private static DateTime AddYears(DateTime value, int years)
		{
			if (years >= 0)
			{
				// Clamps to the database maximum instead of letting DateTime overflow or go past
				// the SQL range.
				if (years >= SqlDateTime.MaxValue.Value.Year || value > SqlDateTime.MaxValue.Value.AddYears(-years))
					return SqlDateTime.MaxValue.Value;
			}
			else
			{
				// Clamps to the database minimum: 2 years back from a date in the first two years
				// of that range gives its minimum.
				if ((-years) >= SqlDateTime.MaxValue.Value.Year || value < SqlDateTime.MinValue.Value.AddYears(-years))
					return SqlDateTime.MinValue.Value;
			}
			return value.AddYears(years);
		}
		private static DateTime AddMonths(DateTime value, int months)
		{
			if (months >= 0)
			{
				// months/12 catches counts too large for the AddMonths below.
				if (months / 12 >= SqlDateTime.MaxValue.Value.Year || value > SqlDateTime.MaxValue.Value.AddMonths(-months))
					return SqlDateTime.MaxValue.Value;
			}
			else
			{
				if (-(months / 12) >= SqlDateTime.MaxValue.Value.Year || value < SqlDateTime.MinValue.Value.AddMonths(-months))
					return SqlDateTime.MinValue.Value;
			}
			return value.AddMonths(months);
		}
		public static DateTime AddDays(DateTime value, int days)
		{
			if (days >= 0)
			{
				try
				{
					// SqlDateTime.MaxValue.AddDays(-days) throws for very large day counts; that
					// case also means the result is out of range, so the catch clamps too.
					if (value > SqlDateTime.MaxValue.Value.AddDays(-days))
						return SqlDateTime.MaxValue.Value;
				}
				catch (ArgumentOutOfRangeException)
				{
					return SqlDateTime.MaxValue.Value;
				}
			}
			else
			{
				try
				{
					// Same clamping toward the minimum; the catch handles a negated count too
					// large for AddDays.
					if (value < SqlDateTime.MinValue.Value.AddDays(-days))
						return SqlDateTime.MinValue.Value;
				}
				catch (ArgumentOutOfRangeException)
				{
					return SqlDateTime.MinValue.Value;
				}
			}
			return value.AddDays(days);
		}

		/// <summary> Конвертирует день недели дотнета (с воскресенья 0 до субботы 6) в день недели хранимой процедуры (с понедельника 1 до воскресенья 7) </summary>
		public static int DayOfWeekInt(this DateTime dateTime)
		{
			var dayOfWeek = (int)dateTime.DayOfWeek; //воскресенье == 0, понедельник == 1 и т.д.
			// Sunday 0 becomes 7 and Monday 1 stays 1.
			return (dayOfWeek + 6) % 7 + 1; //приводим к понедельник == 1 и т.d.
		}

		//---------

		public static object GetDateOrDbNull(this DateTime dateTime)
		{
			// Only DateTime.MinValue maps to DBNull; the database minimum date is passed through
			// as a value.
			return dateTime != DateTime.MinValue ? (object)dateTime : DBNull.Value;
		}

		/// <summary> Строка даты в формате Sql Server (гггггммдд ЧЧ:мм:сс.ссс) </summary>
		public static string ToSqlString(this DateTime date)
		{
			// Clamped first so the string never holds a date the database datetime type rejects.
			if (date > SqlDateTime.MaxValue.Value) date = SqlDateTime.MaxValue.Value;
			if (date < SqlDateTime.MinValue.Value) date = SqlDateTime.MinValue.Value;

			return date.ToString("yyyyMMdd HH:mm:ss.fff");
		}
		/// <summary> Строка даты в формате Sql Server (гггггммдд). Нужно для сравнения только по дате </summary>
		public static string ToShortSqlString(this DateTime date)
		{
            //Чтобы избежать Out of range
			if (date < SqlDateTime.MinValue.Value) date = SqlDateTime.MinValue.Value;

			return date.ToString("yyyyMMdd");
		}
        /// <summary> Строка даты в формате ISO8601 (гггг-ММ-вв). Нужно для сравнения только по дате </summary>
        /// <remarks>https://en.wikipedia.org/wiki/ISO_8601Z </remarks>
        public static string ToShortISO8601String(this DateTime date)
        {
            return date.ToString("yyyy-MM-dd");
        }

        public static DateTime GetPreviousMonth(this DateTime date)
		{
			return date.StartOfMonth().AddMonths(-1);
		}
		public static DateTime GetPreviousQuarter(this DateTime date)
		{
			return date.StartOfQuarter().AddMonths(-3);
		}
		public static DateTime GetPreviousYear(this DateTime date)
		{
			return date.StartOfYear().AddYears(-1);
		}

		public static DateTime GetSlidingStartDate(ISlidingDatesOptions reportDates, DateTime startDate)
		{
			return GetSlidingStartDate(reportDates.SlidingCountStart, reportDates.SlidingPeriodStart, startDate);
		}

		public static DateTime GetSlidingEndDate(ISlidingDatesOptions reportDates, DateTime endDate)
		{
			return GetSlidingEndDate(reportDates.SlidingCountEnd, reportDates.SlidingPeriodEnd, endDate);
		}

        /// <summary> Проверка на минимальную дату на клиенте и сервере </summary>
		public static bool IsMinDate(this DateTime dateTime)
		{
			if (dateTime == DateTime.MinValue || dateTime.Year < SqlDateTime.MinValue.Value.Year || dateTime == SqlDateTime.MinValue.Value)
				return true;
			else
				return false;
		}

        /// <summary> Проверка на максимальную дату на клиенте и сервере </summary>
		public static bool IsMaxDate(this DateTime dateTime)
		{
			// Any date in year 9999 counts as maximum, including SqlDateTime.MaxValue and
			// DateTime.MaxValue.
			if (dateTime == DateTime.MaxValue || dateTime == SqlDateTime.MaxValue.Value || dateTime.Year == DateTime.MaxValue.Year)
				return true;
			else
				return false;
		}


		/// <summary> Конвертация datetime в локальный часовой пояс, если он определен </summary>
		public static DateTime? ToLocalDateTime(this DateTime? dateTime)
		{
			return dateTime.HasValue? TimeZone.CurrentTimeZone.ToLocalTime(dateTime.Value) : (DateTime?)null;
		}

        public static bool EqualsWithoutMilliseconds(this DateTime? dateTime1, DateTime? dateTime2)
		{
			if ((!dateTime1.HasValue) && (!dateTime2.HasValue))
				return true;

			if ((!dateTime1.HasValue) || (!dateTime2.HasValue))
				return false;

			// Compares the fields down to seconds, so any difference below a second is ignored.
			return dateTime1.Value.Second == dateTime2.Value.Second &&
					dateTime1.Value.Minute == dateTime2.Value.Minute &&
					dateTime1.Value.Day == dateTime2.Value.Day &&
					dateTime1.Value.Hour == dateTime2.Value.Hour &&
					dateTime1.Value.Month == dateTime2.Value.Month &&
					dateTime1.Value.Year == dateTime2.Value.Year;
		}


		public static bool AreRangesCrossed(DateTime start1, DateTime end1, DateTime start2, DateTime end2)
		{
			// Both ranges must be ordered; the bounds are inclusive, so ranges that only touch at
			// one instant count as crossed.
			if ((end1 < start1) || (end2 < start2))
				throw new NotImplementedException("EndDate cannot be less than StartDate");

            DateTime start = start1 >= start2 ? start1 : start2;
            DateTime stop = end1 < end2 ? end1 : end2;

            return start <= stop;
        }

		public static DateTime GetNormalizedAlternateEndDate(this DateTime endDate)
		{
			// An end date shifted to the next day, used as an exclusive bound: 2024-03-31 gives
			// 2024-04-01.
			return endDate.AddDays(1);
		}
	}
}
