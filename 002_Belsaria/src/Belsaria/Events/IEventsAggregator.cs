using System.Collections.Generic;

namespace Belsaria.Events
{
    /// <summary>
    /// Сервис агрегации событий
    /// </summary>
    public interface IEventsAggregator<T>
        where T : IEvent
    {
        /// <summary>
        /// Метод агрегации событий
        /// </summary>
        T GetAggregatedEvent(IEnumerable<T> events);
    }
}
