namespace EVROLIN.App.Utils.DateTimeUtils
{
    /// <summary>
    /// Даты отчета вместе с настройками скользящих дат
    /// </summary>
    public interface IReportDatesWithSlidingDatesOptions : IReportDates, ISlidingDatesOptions
    {
    }
}
