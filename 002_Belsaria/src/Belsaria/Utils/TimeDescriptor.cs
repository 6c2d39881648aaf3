/*
 * Holds a duration as one integer plus a unit, and turns durations, dates and time spans into
 * localized text. GetHumanReadable reduces seconds and minutes to the largest unit that divides
 * them exactly. The instance methods then pick resource words from the class that
 * NumeralHelper.EnumClass returns for Value. The static date and time-span formatters do not
 * depend on any instance and read the local clock themselves, so their output changes with the
 * current time. The numeral helpers at the end choose one of three ';'-separated resource forms
 * using one / few / many rules on the last one or two digits.
 */
using System;
using System.Collections.Generic;

namespace Belsaria.Utils
{
    public struct TimeDescriptor
    {
        public int Value { get; set; }
        public TimeUnit Unit { get; set; }

        /// <summary>
        /// Seconds are truncated to whole minutes before the minutes are added. For example, 7200
        /// seconds gives 120 minutes, which is not a multiple of 1440 but is a multiple of 60, so
        /// the result is 2 Hours; 90 seconds gives 1 Minute.
        /// </summary>
        public static TimeDescriptor GetHumanReadable(int seconds, int minutes = 0)
        {
            var totalMinutes = minutes + (seconds / 60);
            // Zero is handled first because 0 is divisible by 1440 and would otherwise become 0
            // Days; any input under 60 seconds lands here.
            if (totalMinutes == 0) //0-1 мин
                return new TimeDescriptor {Value = totalMinutes, Unit = TimeUnit.Minutes};
            // Days take precedence over hours. For example, 2880 minutes gives 2 Days, 1500 gives
            // 25 Hours, and 1530 stays 1530 Minutes.
            if (totalMinutes % (1440) == 0) // Перевод в дни только в том случае, если значение без остатка кратно дню
                return new TimeDescriptor {Value = totalMinutes / 1440, Unit = TimeUnit.Days};
            if (totalMinutes % (60) == 0) //Без остатка в часах
                return new TimeDescriptor {Value = totalMinutes / 60, Unit = TimeUnit.Hours};
            return new TimeDescriptor {Value = totalMinutes, Unit = TimeUnit.Minutes};
        }

        /// <summary>
        /// Shows at most two units, largest first: days and hours when Days &gt; 0, otherwise hours
        /// and minutes. Seconds, and minutes within day-long spans, are dropped; for example, 1 day
        /// 3 h 40 min prints only days and hours.
        /// </summary>
        public static string GetDaysHoursOrHoursMinutesView(TimeSpan timeSpan)
        {
            if (timeSpan.Days > 0)
            {
                string result = $"{timeSpan.Days} {Resources.SL_Web_Reports.DaysShort}";
                if (timeSpan.Hours > 0)
                    result += $" {timeSpan.Hours} {Resources.SL_Web_Reports.HoursShort}";
                return result;
            }
            else
            {
                // Under an hour, the minutes are printed even when they are 0, so this branch
                // never returns an empty string.
                if (timeSpan.Hours == 0)
                    return $"{timeSpan.Minutes} {Resources.SL_Web_Reports.MinutesShort}";
                else
                {
                    string result = $"{timeSpan.Hours} {Resources.SL_Web_Reports.HoursShort}";
                    // A zero second part is omitted, so 2 h 0 min prints only the hours.
                    if (timeSpan.Minutes > 0)
                        result += $" {timeSpan.Minutes} {Resources.SL_Web_Reports.MinutesShort}";
                    return result;
                }
            }
        }

		/// <summary>
		/// Возвращает в человеческом виде данные в родительном падеже с единицей времени рабочее время.
		/// </summary>
		/// <returns></returns>
		public string ToGenitiveCaseWork()
        {
            // The work word sits between the number and the unit; WorkWord chooses it from both
            // the unit and the numeral class of Value.
            return $"{Value} {WorkWord()} {UnitToGenitiveCase()}";
        }

        private string WorkWord()
        {
            // For numeral class One, seconds and minutes take the Female form, while hours and all
            // other units take the Male form. Every other class takes the Many form.
            switch (Unit)
            {
                case TimeUnit.Seconds:
                    switch (NumeralHelper.EnumClass(Value))
                    {
                        case NumeralClass.One:
                            return Resources.SL_Core.Work1Female;
                        default:
                            return Resources.SL_Core.Work1Many;
                    }
                case TimeUnit.Minutes:
                    switch (NumeralHelper.EnumClass(Value))
                    {
                        case NumeralClass.One:
                            return Resources.SL_Core.Work1Female;
                        default:
                            return Resources.SL_Core.Work1Many;
                    }
                case TimeUnit.Hours:
                    switch (NumeralHelper.EnumClass(Value))
                    {
                        case NumeralClass.One:
                            return Resources.SL_Core.Work1Male;
                        default:
                            return Resources.SL_Core.Work1Many;
                    }
                // Days and any unit not listed above fall into this branch.
                default:
                    switch (NumeralHelper.EnumClass(Value))
                    {
                        case NumeralClass.One:
                            return Resources.SL_Core.Work1Male;
                        default:
                            return Resources.SL_Core.Work1Many;
                    }
            }
        }

        /// <summary>
        /// Возвращает в человеческом виде данные в родительном падеже с единицей времени.
        /// </summary>
        /// <returns></returns>
        public string ToGenitiveCase()
        {
            return $"{Value} {UnitToGenitiveCase()}";
        }

        /// <summary>
        /// Единица измерения в родительном падеже.
        /// </summary>
        /// <returns></returns>
        public string UnitToGenitiveCase()
        {
            // Each unit has three forms, chosen by the class EnumClass returns for Value: One,
            // Two, and everything else. The default branch serves Days and any unit not listed.
            switch (Unit)
            {
                case TimeUnit.Seconds:
                    switch (NumeralHelper.EnumClass(Value))
                    {
                        case NumeralClass.One:
                            return Resources.SL_Core.OneSecond;
                        case NumeralClass.Two:
                            return Resources.SL_Core.TwoSeconds;
                        default:
                            return Resources.SL_Core.ManySeconds;
                    }
                case TimeUnit.Minutes:
                    switch (NumeralHelper.EnumClass(Value))
                    {
                        case NumeralClass.One:
                            return Resources.SL_Core.OneMinute;
                        case NumeralClass.Two:
                            return Resources.SL_Core.TwoMinutes;
                        default:
                            return Resources.SL_Core.ManyMinutes;
                    }

                case TimeUnit.Hours:
                    switch (NumeralHelper.EnumClass(Value))
                    {
                        case NumeralClass.One:
                            return Resources.SL_Core.OneHour;
                        case NumeralClass.Two:
                            return Resources.SL_Core.TwoHours;
                        default:
                            return Resources.SL_Core.ManyHours;
                    }
                default:
                    switch (NumeralHelper.EnumClass(Value))
                    {
                        case NumeralClass.One:
                            return Resources.SL_Core.OneDay;
                        case NumeralClass.Two:
                            return Resources.SL_Core.TwoDays;
                        default:
                            return Resources.SL_Core.ManyDays;
                    }
            }
        }

        /// <summary>
        /// The prefix is Today or Tomorrow by calendar date; otherwise it is the day and month
        /// name, with the year added only for other years. Yesterday is not special-cased and shows
        /// as a date. Month names and the time follow the current culture.
        /// </summary>
        public static string GetHumanReadable(DateTime date)
        {
            DateTime now = DateTime.Today;

            string result;
            if (date.Date == now)
                result = Resources.SL_Core.Today;
            else if (date.Date == now.AddDays(1))
                result = Resources.SL_Core.Tomorrow;
            else if (date.Year == now.Year)
                result = date.ToString("d MMMM");
            else
                result = date.ToString("d MMMM yyyy");

			// The time is always appended after the In word, whichever date branch was taken.
			result = result + " " + Resources.SL_Core.In + " " + date.ToShortTimeString();

            return result;
        }

        /// <summary>
        /// Возвращает строку с форматированным локализованным специфичным отображением даты. 
        /// </summary>
        /// <param name="dateTime">Дата, которую нужно вывести в человекочитаемом формате.</param>
        /// /// <returns></returns>
        public static string FormatQuestionTime(DateTime dateTime)
        {
            // diff measures elapsed time while daysAgo counts midnights crossed. A question from
            // 23:50 viewed at 00:10 has diff 20 minutes but daysAgo 1, so it shows as yesterday,
            // not minutes ago.
            var diff = DateTime.Now.Subtract(dateTime); //Разница между текущим временем и переданной датой
            var daysAgo = DateTime.Now.Date.Subtract(dateTime.Date).Days; //Насколько дней назад относительно текущей даты была дата вопроса

            if (daysAgo == 0 && diff.TotalMinutes < 60) //Если запрошено отображение в течение последнего часа
            {
                // Rounds down to a multiple of 5: 17.3 minutes becomes 15, and anything under 5
                // shows the one-minute-ago text.
                double minutes = diff.TotalMinutes - diff.TotalMinutes % 5;
                return minutes < 5 ? Resources.SL_Core.OneMinuteAgo : string.Format(Resources.SL_Core.ManyMinutesAgo, minutes);
            }
            if (daysAgo == 0 && (diff.TotalMinutes >= 60 && diff.TotalMinutes < 1440)) //Если запрошено отображение в течение текущих суток
            {
                // Within the current day the diff is under 24 hours, so truncation gives 1 to 23.
                // For example, 150 minutes is 2.5 hours, which becomes 2.
                int hours = Convert.ToInt32(Math.Truncate(diff.TotalHours));
                if (hours == 1)
                {
                    return string.Format(Resources.SL_Core.OneHourAgoTimeFormat, dateTime);
                }
                if (hours == 21)
                {
                    return string.Format(Resources.SL_Core.TwentyOneHoursAgoTimeFormat, hours, dateTime);
                }
                // Counts ending in 2–4 outside the teens take the few form; 21 has its own form
                // and 1 its own above. For example, 3 uses TwoHoursAgoTimeFormat, while 5 or 11
                // uses ManyHoursAgoTimeFormat.
                if (hours >= 2 && hours <= 4 || hours >= 22 && hours <= 24)
                {
                    return string.Format(Resources.SL_Core.TwoHoursAgoTimeFormat, hours, dateTime);
                }
                return string.Format(Resources.SL_Core.ManyHoursAgoTimeFormat, hours, dateTime);
            }
            if (daysAgo == 1)
            {
                return string.Format(Resources.SL_Core.YesterdayInTimeFormat, dateTime);
            }
            // Dates at least two days back use a year-including resource format only when they
            // fall in an earlier year; the format strings come from resources.
            if (dateTime.Year < DateTime.Now.Year)
            {
                return dateTime.ToString(Resources.SL_Core.YearDayMonthInTimeFormat);
            }

            return dateTime.ToString(Resources.SL_Core.DayMonthInTimeFormat);
        }

        // возвращает форматированную строку с оставшимся (или прошедшим, в случае отрицательного timespan) временем
        public static string FormatLeftTime(TimeSpan dif, int timeParts = 2)
        {
            string template;
            // A negative span switches to the elapsed-time mask and is made positive with
            // Duration, so every step below handles non-negative values only.
            if (dif.TotalHours < 0)
            {
                template = Resources.SL_Web_Forms.MaskElapsedTime;
                dif = dif.Duration();
            }
            else
            {
                template = Resources.SL_Web_Forms.MaskLeftTime;
            }


            List<string> parts = new List<string>();
            // Uses an approximate calendar of 365-day years and 30-day months. For example, 400
            // days gives 1 year, 1 month and 5 days.
            int years = dif.Days / 365;
            int monthes = (dif.Days - years * 365) / 30;
            int days = dif.Days - years * 365 - monthes * 30;

            // i counts unit slots used, not parts added, and a slot is used even when its value is
            // zero. With timeParts 2, a span of 1 year 0 months 3 days prints only the years; 2
            // days 5 h 30 min prints days and hours.
            int i = 0;
            if (years > 0 && i < timeParts)
            {
                i++;
                parts.Add(FormatYearsLeft(years));
            }
            // The month slot is taken whenever years exist, even with zero months, which keeps the
            // two printed parts adjacent units.
            if ((years > 0 || monthes > 0) && i < timeParts)
            {
                i++;
                if (monthes > 0)
                {
                    parts.Add(FormatMonthsLeft(monthes));
                }
            }
            if (dif.Days > 0 && i < timeParts)
            {
                i++;
                if (days > 0)
                {
                    parts.Add(FormatDaysLeft(days));
                }
            }
            if (dif.TotalHours >= 1 && i < timeParts)
            {
                i++;
                if (dif.Hours >= 1)
                {
                    parts.Add(FormatHoursLeft(dif.Hours));
                }
            }

            // Minutes fill a free slot, and are forced in when nothing else was added, so the
            // result is never empty; a 30-second span prints 0 minutes.
            if (i < timeParts || parts.Count == 0)
            {
                i++;
                if (dif.Minutes >= 1 || parts.Count == 0)
                {
                    parts.Add(FormatMinutesLeft(dif.Minutes));
                }
            }

            // The parts joined with spaces fill the mask's single placeholder.
            return string.Format(template, String.Join(" ", parts));
        }

        #region numeral formatting

        /// <summary>
        /// Form 0 is used for numbers ending in 1 except 11 (1, 21, 101), form 1 for endings 2–4
        /// outside 12–14 (2, 23, 104), and form 2 otherwise (5, 11, 12, 20). The resource must hold
        /// three ';'-separated format strings.
        /// </summary>
        public static string FormatYearsLeft(int num)
        {
            string[] list = Resources.SL_Web_Forms.ListNumericYears.Split(';');
            if (num % 10 == 1 && num % 100 != 11)
                return string.Format(list[0], num);
            if (num % 10 >= 2 && num % 10 <= 4 && (num % 100 < 10 || num % 100 >= 20))
                return string.Format(list[1], num);
            return string.Format(list[2], num);
        }

        /// <summary>
        /// Same one / few / many selection as FormatYearsLeft, applied to the month forms resource.
        /// </summary>
        public static string FormatMonthsLeft(int num)
        {
            string[] list = Resources.SL_Web_Forms.ListNumericMonths.Split(';');
            if (num % 10 == 1 && num % 100 != 11)
                return string.Format(list[0], num);
            if (num % 10 >= 2 && num % 10 <= 4 && (num % 100 < 10 || num % 100 >= 20))
                return string.Format(list[1], num);
            return string.Format(list[2], num);
        }

        /// <summary>
        /// Same three-form selection, applied to the day forms; for example, 21 takes form 0 and 14
        /// takes form 2.
        /// </summary>
        public static string FormatDaysLeft(int num)
        {
            string[] list = Resources.SL_Web_Forms.ListNumericDays.Split(';');
            if (num % 10 == 1 && num % 100 != 11)
                return string.Format(list[0], num);
            if (num % 10 >= 2 && num % 10 <= 4 && (num % 100 < 10 || num % 100 >= 20))
                return string.Format(list[1], num);
            return string.Format(list[2], num);
        }

        /// <summary>
        /// Same selection, applied to the hour forms; TimeSpan.Hours stays within 0–23, so 1 and 21
        /// take form 0.
        /// </summary>
        public static string FormatHoursLeft(int num)
        {
            string[] list = Resources.SL_Web_Forms.ListNumericHours.Split(';');
            if (num % 10 == 1 && num % 100 != 11)
                return string.Format(list[0], num);
            if (num % 10 >= 2 && num % 10 <= 4 && (num % 100 < 10 || num % 100 >= 20))
                return string.Format(list[1], num);
            return string.Format(list[2], num);
        }

        /// <summary>
        /// Same selection, applied to the minute forms; 0 takes form 2, which is the case printed
        /// for sub-minute spans.
        /// </summary>
        public static string FormatMinutesLeft(int num)
        {
            string[] list = Resources.SL_Web_Forms.ListNumericMinutes.Split(';');
            if (num % 10 == 1 && num % 100 != 11)
                return string.Format(list[0], num);
            if (num % 10 >= 2 && num % 10 <= 4 && (num % 100 < 10 || num % 100 >= 20))
                return string.Format(list[1], num);
            return string.Format(list[2], num);
        }

        #endregion

    }
}
