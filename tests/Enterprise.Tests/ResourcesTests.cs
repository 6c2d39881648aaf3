/*
 * Checks the resource helper extensions and the strings that other code reads from the generated
 * resource classes. GetValue looks up a static resource property by name and gives an empty string
 * when the type, the name or the resource is missing. The enum overload of GetString builds its
 * key from the enum's type and member names. The second test reads each listed key through
 * reflection, then splits it into ';'-separated forms and formats each form with a number and a
 * date. A missing key, an empty value or a malformed placeholder therefore fails the test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using EVROLIN.Bus.Messages.Triggers.Projects;
using EVROLIN.Bus.Messages.Triggers.Resources;
using EVROLIN.Localizations;
using Resources;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 006's resource helpers and the embedded strings that the other parts read.
    /// </summary>
    public class ResourcesTests
    {
        /// <summary>
        /// Returns the requested key in brackets instead of a resource, so the test sees exactly
        /// which key the enum overload builds.
        /// </summary>
        class KeyEcho : ResourceManager
        {
            public override string GetString(string name, CultureInfo culture) => "[" + name + "]";
        }

        [Fact]
        public void HelpersReadValuesAndEnumKeys()
        {
            Assert.Equal("Адрес", typeof(SL_Triggers).GetValue("AddressFieldDataTypeName"));
            // A missing resource, a null name and a null type each give an empty string rather
            // than an exception.
            Assert.Equal("", typeof(SL_Triggers).GetValue("NoSuchResource"));
            Assert.Equal("", typeof(SL_Triggers).GetValue(null));
            Assert.Equal("", ((Type)null).GetValue("AddressFieldDataTypeName"));
            // The key is the enum's type name, a dot and the member name. The brackets show the
            // call reached the overridden overload.
            Assert.Equal("[ProjectStatus.Completed]", new KeyEcho().GetString(ProjectStatus.Completed));
        }

        [Fact]
        public void StringsOtherPartsReadResolve()
        {
            // Maps each resource class to the space-separated names of the properties other code
            // reads; each name must match the property exactly.
            var read = new Dictionary<Type, string>
            {
                [typeof(SL_Errors)] = "NeedSetFieldNameValue MinLengthOfTextIs MaxLenghtOfTextIs MinValue MaxValue CountOfDigitsBeforeCommaCantBeGreaterThan "
                    + "CountOfDigitsAfterCommaCantBeGreaterThan IncorrectValueOfEmail ClassifierValueByIdNotFound CannotSelectNodeValuesInRequisite AccessViolationError",
                [typeof(SL_Web_Directories)] = "FieldName",
                [typeof(SL_Core)] = "Work1Female Work1Male Work1Many OneSecond TwoSeconds ManySeconds OneMinute TwoMinutes ManyMinutes OneHour TwoHours ManyHours "
                    + "OneDay TwoDays ManyDays Today Tomorrow In OneMinuteAgo ManyMinutesAgo OneHourAgoTimeFormat TwentyOneHoursAgoTimeFormat TwoHoursAgoTimeFormat "
                    + "ManyHoursAgoTimeFormat YesterdayInTimeFormat YearDayMonthInTimeFormat DayMonthInTimeFormat",
                [typeof(SL_Web_Forms)] = "MaskElapsedTime MaskLeftTime ListNumericYears ListNumericMonths ListNumericDays ListNumericHours ListNumericMinutes",
                [typeof(SL_Web_Reports)] = "DaysShort HoursShort MinutesShort DatesRange Summary PreviousMonth PreviousQuarter FromBeginningOfQuarterToCurrentDate "
                    + "FromBeginningOfYearToCurrentDate FromLastToNextWeek SummaryCurrentDate FromBeginningOfMonthToCurrentDate CurrentWeek CurrentMonth CurrentQuarter "
                    + "FromLastToNextMonth SlidingRange Period_Projects CurrentYear DontUse ShowAllRecords ReportingMonth ReportingQuarter ReportingYear ReportingPeriod "
                    + "PeriodFromBeginningToEndDate PeriodFromBeginningToStartDate PeriodFromBeginningToStartYear PeriodFromStartQuarterToEnd PeriodFromStartYearToEnd "
                    + "PeriodFromEnd PreviousYear PeriodSlidingDates NotMarked",
            };
            var date = new DateTime(2024, 5, 1, 10, 30, 0);
            foreach (var resource in read)
                foreach (var key in resource.Value.Split(' '))
                {
                    // GetProperty returns null for an unknown name, and the GetValue call then
                    // throws, failing the test. The null target works because the resource
                    // properties are static.
                    var value = (string)resource.Key.GetProperty(key).GetValue(null);
                    Assert.False(string.IsNullOrEmpty(value), key);
                    // Values may hold several forms separated by ';'. Formatting each form with
                    // two arguments throws FormatException on a bad placeholder or on any index
                    // above {1}.
                    foreach (var form in value.Split(';'))
                        string.Format(form, 5, date);
                }
            // Every plural form of the day count must contain the number placeholder.
            Assert.All(SL_Web_Forms.ListNumericDays.Split(';'), form => Assert.Contains("{0}", form));
            // These values are DateTime custom format strings, so formatting 10:30 must keep the
            // hour and the minutes.
            Assert.Contains("10:30", date.ToString(SL_Core.YearDayMonthInTimeFormat));
            Assert.Contains("10:30", date.ToString(SL_Core.DayMonthInTimeFormat));
        }
    }
}
