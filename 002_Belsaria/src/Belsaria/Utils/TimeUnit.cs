namespace Belsaria.Utils
{
    /// <summary>
    /// Перечисление измерений времени
    /// </summary>
    public enum TimeUnit
    {
        /// <summary>
        /// Секунды
        /// </summary>
        Seconds,

        /// <summary>
        /// Минуты
        /// </summary>
        Minutes,

        /// <summary>
        /// Часы
        /// </summary>
        Hours,

        /// <summary>
        /// Дни
        /// </summary>
        Days
    }
}
