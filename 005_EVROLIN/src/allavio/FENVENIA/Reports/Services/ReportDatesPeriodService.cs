/*
 * Turns a reporting period type and start/end dates into a concrete DatesPeriod, and supplies a
 * label and a printable "start - end" text for a period. CalculatePeriod snaps startDate to month,
 * quarter or year boundaries with the DateUtils extensions and ends each calendar period one tick
 * before the next boundary. Near DateTime.MinValue and MaxValue it clamps the result instead of
 * calling AddMonths, AddYears or AddTicks, which would go out of range. GetPeriodDescription reads
 * the bounds of a given DatesPeriod according to the same period type and prints a "not marked"
 * placeholder for open sides.
 */
using EVROLIN.App.Utils.DateTimeUtils;
using System;

namespace allavio.FENVENIA.Reports.Services
{
	public class ReportDatesPeriodService
		: IReportDatesPeriodService
	{
		/// <summary>
		/// Used for every date printed by GetPeriodDescription.
		/// </summary>
		private const string dateDisplayFormat = "dd.MM.yyyy";
		/// <summary>
		/// endDate is read only by Period, FromBeginningToEndDate, FromStartQuarterToEnd,
		/// FromStartYearToEnd and FromEnd, and slidingDates only by SlidingDates. An unknown type
		/// returns null.
		/// </summary>
		public DatesPeriod CalculatePeriod(DateTime startDate, DateTime endDate, ReportingDatePeriodType periodType, ISlidingDatesOptions slidingDates = null)
		{
			switch (periodType)
			{
				case ReportingDatePeriodType.None:
					// None and All have the same bounds, but only None sets NoLimits, so callers
					// can tell "not used" from "all records".
					return DatesPeriod.Empty;

				case ReportingDatePeriodType.All:
					return new DatesPeriod()
					{
						StartDate = DateTime.MinValue,
						EndDate = DateTime.MaxValue
					};

				case ReportingDatePeriodType.Month:
					var startOfMonth = startDate.StartOfMonth();

					// This is the latest start from which adding a month still fits in DateTime. A
					// start of month after it would throw in AddMonths(1), so the period is
					// clamped to end at DateTime.MaxValue.
					var endMinDateOfMonth = DateTime.MaxValue.AddMonths(-1);
					if (startOfMonth > endMinDateOfMonth)
						return new DatesPeriod()
						{
							StartDate = endMinDateOfMonth,
							EndDate = DateTime.MaxValue
						};

					// The end is the last tick of the month, so a check with "<= EndDate" covers
					// the whole final day. A start in month 5 gives the first of month 5 at 00:00
					// through the last day of month 5 at 23:59:59.9999999.
					return new DatesPeriod()
					{
						StartDate = startOfMonth,
						EndDate = startOfMonth.AddMonths(1).AddTicks(-1)
					};

				case ReportingDatePeriodType.Quarter:
					var startOfQuarter = startDate.StartOfQuarter();

					// The same clamp as for months, with a three-month margin for AddMonths(3).
					var endMinDateOfQuarter = DateTime.MaxValue.AddMonths(-3);
					if (startOfQuarter > endMinDateOfQuarter)
						return new DatesPeriod()
						{
							StartDate = endMinDateOfQuarter,
							EndDate = DateTime.MaxValue
						};

					return new DatesPeriod()
					{
						StartDate = startOfQuarter,
						EndDate = startOfQuarter.AddMonths(3).AddTicks(-1)
					};

				case ReportingDatePeriodType.Year:
					var startOfYear = startDate.StartOfYear();

					// The same clamp with a one-year margin for AddYears(1).
					var endMinDateOfYear = DateTime.MaxValue.AddYears(-1);
					if (startOfYear > endMinDateOfYear)
					{
						return new DatesPeriod()
						{
							StartDate = endMinDateOfYear,
							EndDate = DateTime.MaxValue
						};
					}

					return new DatesPeriod()
					{
						StartDate = startOfYear,
						EndDate = startOfYear.AddYears(1).AddTicks(-1)
					};

				// Both dates pass through unchanged, with no ordering or clamping.
				case ReportingDatePeriodType.Period:
					return new DatesPeriod()
					{
						StartDate = startDate,
						EndDate = endDate
					};


				case ReportingDatePeriodType.FromBeginningToEndDate:
					return new DatesPeriod()
					{
						StartDate = DateTime.MinValue,
						EndDate = endDate
					};

				case ReportingDatePeriodType.FromBeginningToStartDate:
					// At DateTime.MinValue, AddTicks(-1) would throw, so an empty period at
					// MinValue is returned. Otherwise the end is one tick before startDate, which
					// keeps startDate itself outside the period.
					if (startDate == DateTime.MinValue)
						return new DatesPeriod()
						{
							StartDate = DateTime.MinValue,
							EndDate = DateTime.MinValue
						};
					else
						return new DatesPeriod()
						{
							StartDate = DateTime.MinValue,
							EndDate = startDate.AddTicks(-1)
						};

				case ReportingDatePeriodType.FromBeginningToStartYear:
					var startOfYearDate  = startDate.StartOfYear();
					// Any startDate in year 1 snaps to DateTime.MinValue and takes the
					// empty-period branch.
					if (startOfYearDate == DateTime.MinValue)
						return new DatesPeriod()
						{
							StartDate = DateTime.MinValue,
							EndDate = DateTime.MinValue
						};
					else
						return new DatesPeriod()
						{
							StartDate = DateTime.MinValue,
							EndDate = startOfYearDate.AddTicks(-1)
						};


				// Only the start is snapped, to its quarter's first day. The end is taken as given
				// from endDate.
				case ReportingDatePeriodType.FromStartQuarterToEnd:
					return new DatesPeriod()
					{
						StartDate = startDate.StartOfQuarter(),
						EndDate = endDate
					};

				case ReportingDatePeriodType.FromStartYearToEnd:
					return new DatesPeriod()
					{
						StartDate = startDate.StartOfYear(),
						EndDate = endDate
					};

				case ReportingDatePeriodType.FromEnd:
					// The period normally starts at midnight of the day after endDate. When
					// endDate lies within one day of DateTime.MaxValue, that AddDays(1) could
					// overflow, so the start is fixed at midnight of the second-to-last
					// representable day.
					if (endDate > DateTime.MaxValue.AddDays(-1))
					{
						return new DatesPeriod()
						{
							StartDate = DateTime.MaxValue.AddDays(-1).Date,
							EndDate = DateTime.MaxValue,
						};
					}
					else
					{
						return new DatesPeriod()
						{
							StartDate = endDate.AddDays(1).Date,
							EndDate = DateTime.MaxValue
						};
					}

				//предыдущий месяц
				case ReportingDatePeriodType.PreviousMonth:
					// In the first month of year 1 there is no previous month, so that first month
					// itself is returned. From month 2 of year 1 onward, GetPreviousMonth can step
					// back safely.
					if (DateTime.MinValue.AddMonths(1) > startDate)
						return new DatesPeriod()
						{
							StartDate = DateTime.MinValue,
							EndDate = DateTime.MinValue.AddMonths(1).AddTicks(-1)
						};

					var prevDate = startDate.GetPreviousMonth();

					return new DatesPeriod()
					{
						StartDate = prevDate,
						EndDate = prevDate.AddMonths(1).AddTicks(-1)
					};

				//предыдущий квартал
				case ReportingDatePeriodType.PreviousQuarter:
					// The same guard for quarters: any startDate before month 4 of year 1 yields
					// the first quarter.
					if (DateTime.MinValue.AddMonths(3) > startDate)
						return new DatesPeriod()
						{
							StartDate = DateTime.MinValue,
							EndDate = DateTime.MinValue.AddMonths(3).AddTicks(-1)
						};

					var prevQuraterDate = startDate.GetPreviousQuarter();

					return new DatesPeriod()
					{
						StartDate = prevQuraterDate,
						EndDate = prevQuraterDate.AddMonths(3).AddTicks(-1)
					};

				//предыдущий год
				case ReportingDatePeriodType.PreviousYear:
					// The same guard for years: any startDate in year 1 yields year 1.
					if (DateTime.MinValue.AddYears(1) > startDate)
						return new DatesPeriod()
						{
							StartDate = DateTime.MinValue,
							EndDate = DateTime.MinValue.AddYears(1).AddTicks(-1)
						};

					var prevYearDate = startDate.GetPreviousYear();

					return new DatesPeriod()
					{
						StartDate = prevYearDate,
						EndDate = prevYearDate.AddYears(1).AddTicks(-1)
					};

				//слайдинговые даты
				case ReportingDatePeriodType.SlidingDates:
					// Both bounds are anchored on startDate. The start moves back
					// SlidingCountStart units and snaps to that unit's start, and the end moves
					// forward SlidingCountEnd units and snaps to that unit's end. With counts 2
					// and 1 in months and a start in month 5, the result runs from the first of
					// month 3 to the last day of month 6 at midnight.
					return new DatesPeriod()
					{
						StartDate = DateUtils.GetSlidingStartDate(slidingDates, startDate),
						EndDate = DateUtils.GetSlidingEndDate(slidingDates, startDate)
					};


				default:
					return null;
			}
			
		}

		/// <summary>
		/// Maps each type to its resource label. Unknown types get an empty string.
		/// </summary>
		public string GetPeriodName(ReportingDatePeriodType periodType)
		{
			switch (periodType)
			{
				case ReportingDatePeriodType.None:
					return Resources.SL_Web_Reports.DontUse;

				case ReportingDatePeriodType.All:
					return Resources.SL_Web_Reports.ShowAllRecords;

				case ReportingDatePeriodType.Month:
					return Resources.SL_Web_Reports.ReportingMonth;

				case ReportingDatePeriodType.Quarter:
					return Resources.SL_Web_Reports.ReportingQuarter;

				case ReportingDatePeriodType.Year:
					return Resources.SL_Web_Reports.ReportingYear;

				case ReportingDatePeriodType.Period:
					return Resources.SL_Web_Reports.ReportingPeriod;

				case ReportingDatePeriodType.FromBeginningToEndDate:
					return Resources.SL_Web_Reports.PeriodFromBeginningToEndDate;

				case ReportingDatePeriodType.FromBeginningToStartDate:
					return Resources.SL_Web_Reports.PeriodFromBeginningToStartDate;

				case ReportingDatePeriodType.FromBeginningToStartYear:
					return Resources.SL_Web_Reports.PeriodFromBeginningToStartYear;

				case ReportingDatePeriodType.FromStartQuarterToEnd:
					return Resources.SL_Web_Reports.PeriodFromStartQuarterToEnd;

				case ReportingDatePeriodType.FromStartYearToEnd:
					return Resources.SL_Web_Reports.PeriodFromStartYearToEnd;

				case ReportingDatePeriodType.FromEnd:
					return Resources.SL_Web_Reports.PeriodFromEnd;

				case ReportingDatePeriodType.PreviousMonth:
					return Resources.SL_Web_Reports.PreviousMonth;

				case ReportingDatePeriodType.PreviousQuarter:
					return Resources.SL_Web_Reports.PreviousQuarter;

				case ReportingDatePeriodType.PreviousYear:
					return Resources.SL_Web_Reports.PreviousYear;

				case ReportingDatePeriodType.SlidingDates:
					return Resources.SL_Web_Reports.PeriodSlidingDates;


				default:
					return string.Empty;
			}
		}
		/// <summary>
		/// currentPeriod is read only for types that print dates. None, All and unknown types
		/// return without touching it.
		/// </summary>
		public string GetPeriodDescription(DatesPeriod currentPeriod, ReportingDatePeriodType periodType)
		{
			switch (periodType)
			{
				case ReportingDatePeriodType.None:
					return string.Empty;

				case ReportingDatePeriodType.All:
					return string.Format("{0} - {0}", Resources.SL_Web_Reports.NotMarked);


				case ReportingDatePeriodType.Month:
				case ReportingDatePeriodType.Quarter:
				case ReportingDatePeriodType.Year:

				case ReportingDatePeriodType.FromStartQuarterToEnd:
				case ReportingDatePeriodType.FromStartYearToEnd:

				case ReportingDatePeriodType.PreviousMonth:
				case ReportingDatePeriodType.PreviousQuarter:
				case ReportingDatePeriodType.PreviousYear:
				case ReportingDatePeriodType.SlidingDates:
					// These types always have two concrete bounds, so both are printed.
					return string.Format("{0} - {1}", currentPeriod.StartDate.ToString(dateDisplayFormat), currentPeriod.EndDate.ToString(dateDisplayFormat));


				case ReportingDatePeriodType.Period:
					// Only when both sides are at their extremes, by the DateTime or SqlDateTime
					// limits, is the period shown as unmarked on both sides. With a single open
					// side, the actual extreme date is printed.
					if (currentPeriod.StartDate.IsMinDate() && currentPeriod.EndDate.IsMaxDate()) // Если дата начала - минимальная, а дата конца - максимальная, то значит дата не выбрана
						return string.Format("{0} - {0}", Resources.SL_Web_Reports.NotMarked);
					else
						return string.Format("{0} - {1}", currentPeriod.StartDate.ToString(dateDisplayFormat), currentPeriod.EndDate.ToString(dateDisplayFormat));


				case ReportingDatePeriodType.FromBeginningToEndDate:
				case ReportingDatePeriodType.FromBeginningToStartDate:
				case ReportingDatePeriodType.FromBeginningToStartYear:
					// These types always start at DateTime.MinValue, so only the end date is
					// printed.
					return string.Format("{0} - {1}", Resources.SL_Web_Reports.NotMarked, currentPeriod.EndDate.ToString(dateDisplayFormat));
				

				case ReportingDatePeriodType.FromEnd:
					// FromEnd always ends at DateTime.MaxValue, so only the start date is printed.
					return string.Format("{0} - {1}", currentPeriod.StartDate.ToString(dateDisplayFormat), Resources.SL_Web_Reports.NotMarked);


				default:
					return string.Empty;
			}
		}
	}
}
