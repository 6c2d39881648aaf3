using System;

namespace EVROLIN.App.Utils.DateTimeUtils
{
    /// <summary>
    /// Выбор отчетной даты
    /// </summary>
    public enum ReportingDatePeriodType
    {
        /// <summary>
        /// Value 0 means no date filter; the numeric values are stored as int PeriodType, so
        /// existing numbers must not be renumbered.
        /// </summary>
        [System.ComponentModel.Description("Не использовать")]
        None = 0,

        /// <summary>
        /// Shows all records regardless of start and end dates.
        /// </summary>
        [System.ComponentModel.Description("Показать все записи")]
        All = 1,

        /// <summary>
        /// Description texts are the display names shown for each option; changing them changes
        /// what users see.
        /// </summary>
        [System.ComponentModel.Description("Отчетный месяц")]
        Month = 2,

        [System.ComponentModel.Description("Отчетный квартал")]
        Quarter = 3,

        [System.ComponentModel.Description("Отчетный год")]
        Year = 4,

        /// <summary>
        /// Uses the start and end dates as chosen.
        /// </summary>
        [System.ComponentModel.Description("Отчетный период")]
        Period = 5,

        /// <summary>
        /// Общий итог до конца отчетного периода
        /// </summary>
        [System.ComponentModel.Description("Общий итог до конца отчетного периода")]
        FromBeginningToEndDate = 6,

        /// <summary>
        /// Общий итог до начала отчетного периода
        /// </summary>
        [System.ComponentModel.Description("Общий итог до начала отчетного периода")]
        FromBeginningToStartDate = 7,

        /// <summary>
        /// Общий итог до начала отчетного года
        /// </summary>
        [System.ComponentModel.Description("Общий итог до начала отчетного года")]
        FromBeginningToStartYear = 8,

        /// <summary>
        /// С начала отчетного квартала до конца отчетного периода
        /// </summary>
        [System.ComponentModel.Description("С начала отчетного квартала до конца отчетного периода")]
        FromStartQuarterToEnd = 9,

        /// <summary>
        /// С начала отчетного года, до конца отчетного периода
        /// </summary>
        [System.ComponentModel.Description("С начала отчетного года, до конца отчетного периода")]
        FromStartYearToEnd = 10,

        /// <summary>
        /// С окончания отчетного периода
        /// </summary>
        [System.ComponentModel.Description("С окончания отчетного периода")]
        FromEnd = 11,

        /// <summary>
        /// Предыдущий месяц
        /// </summary>
        [System.ComponentModel.Description("Предыдущий месяц")]
        PreviousMonth = 12,

        /// <summary>
        /// Предыдущий квартал
        /// </summary>
        [System.ComponentModel.Description("Предыдущий квартал")]
        PreviousQuarter = 13,

        /// <summary>
        /// Предыдущий год
        /// </summary>
        [System.ComponentModel.Description("Предыдущий год")]
        PreviousYear = 14,

        /// <summary>
        /// Скользящий период от даты Excel-отчета.
        /// Используется для отчетов, которые выгружаются в Excel и могут использоваться в будущем снова - т.е. их выгружают часто (еженедельные и ежемесячные отчеты)
        /// </summary>
        [System.ComponentModel.Description("Скользящий период от даты Excel-отчета")]
        SlidingDates = 15
    }

    /// <summary>
    /// Интерфейс для хранения дат
    /// </summary>
    public interface IReportDates
    {
        /// <summary>
        /// Тип периода отчета
        /// </summary>
        int PeriodType { get; set; }

        /// <summary>
        /// Дата начала периода
        /// </summary>
        DateTime StartDate { get; set; }

        /// <summary>
        /// Дата окончания периода
        /// </summary>
        DateTime EndDate { get; set; }
    }

    /// <summary>
    /// Same as IReportDates, but either date may be null, for an open start or end.
    /// </summary>
    public interface IReportDatesNullable
    {
        /// <summary>
        /// Тип периода отчета
        /// </summary>
        int PeriodType { get; set; }

        /// <summary>
        /// Дата начала периода
        /// </summary>
        DateTime? StartDate { get; set; }

        /// <summary>
        /// Дата окончания периода
        /// </summary>
        DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// Доступные периоды для скользящих отчетов (Sliding Dates)
    /// </summary>
    public enum SlidingPeriods
    {
        /// <summary>
        /// Numeric values may be stored with the sliding options, so keep them fixed.
        /// </summary>
        Day = 0,
        Week = 1,
        Month = 2,
        Quarter = 3,
        Year = 4
    }

    /// <summary>
    /// Настройки для скользящих отчетов
    /// </summary>
    public interface ISlidingDatesOptions
    {
        /// <summary>
        /// Скользящая дата начала периода
        /// </summary>
        int? SlidingCountStart { get; set; }

        /// <summary>
        /// Тип периода исчесления скользящей даты начала периода
        /// </summary>
        SlidingPeriods? SlidingPeriodStart { get; set; }

        /// <summary>
        /// Скользящая дата окончания периода
        /// </summary>
        int? SlidingCountEnd { get; set; }

        /// <summary>
        /// Тип периода исчесления скользящей даты окончания периода
        /// </summary>
        SlidingPeriods? SlidingPeriodEnd { get; set; }
    }
}
