using System;

namespace EVROLIN.App.Utils.DateTimeUtils
{
    /// <summary>
    /// Получение текущей даты и времени без учёта часового пояса.
    /// </summary>
    public interface ICurrentDateTimeService
    {
        /// <summary>
        /// Местное время текущей даты и времени
        /// (без учёта часового пояса).
        /// </summary>
        DateTime Now { get; }
    }
}
