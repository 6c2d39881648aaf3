using EVROLIN.App.Utils.DateTimeUtils;
using System;

namespace allavio.FENVENIA.Reports.Services
{
    /// <summary>
    /// Интерфейс сервиса для вычисления дат начала отчетных периодов
    /// </summary>
    public interface IReportDatesPeriodService
    {
        /// <summary>
        /// Вычисляет период для указанного типа
        /// </summary>
        /// <param name="startDate">Начальная дата выбранного периода.</param>
        /// <param name="endDate">Конечная дата выбранного периода.</param>
        /// <param name="periodType">Тип отчетного периода</param>
        /// <param name="slidingDates">Настройки для скользящих дат</param>
        /// <returns>Возвращает вычисленный период</returns>
        DatesPeriod CalculatePeriod(DateTime startDate, DateTime endDate, ReportingDatePeriodType periodType, ISlidingDatesOptions slidingDates = null);

        /// <summary>
        /// Возвращает наименование для типа отчетного периода
        /// </summary>
        /// <param name="periodType">Тип перидоа</param>
        /// <returns>Наменование типа периода.</returns>
        string GetPeriodName(ReportingDatePeriodType periodType);

        /// <summary>
        /// Возвращает описание периода для вычисленного периода и типа
        /// </summary>
        /// <param name="datesPeriod">Начальная и конечная дата вычисленного периода</param>
        /// <param name="periodType">Тип периода</param>
        /// <returns>Описание для типа периода с вычисленными датами</returns>
        string GetPeriodDescription(DatesPeriod datesPeriod, ReportingDatePeriodType periodType);
    }
}
