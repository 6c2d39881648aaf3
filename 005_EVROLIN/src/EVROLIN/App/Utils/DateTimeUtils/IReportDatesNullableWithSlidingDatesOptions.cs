namespace EVROLIN.App.Utils.DateTimeUtils
{
    /// <summary>
    /// Даты отчета (допускающие null) вместе с настройками скользящих дат
    /// </summary>
    public interface IReportDatesNullableWithSlidingDatesOptions : IReportDatesNullable, ISlidingDatesOptions
    {
    }
}
