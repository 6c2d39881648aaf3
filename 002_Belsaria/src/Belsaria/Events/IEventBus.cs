using System.Collections.Generic;
using System.Threading.Tasks;

namespace Belsaria.Events
{
    /// <summary>
    /// Шина событий
    /// </summary>
    public interface IEventBus
    {
        /// <summary>
        /// Отправляет события для обработки
        /// </summary>
        /// <param name="events">События</param>
        Task SendAsync(IEnumerable<IEvent> events);

        /// <summary>
        /// Отправляет события для обработки
        /// </summary>
        /// <param name="events">События</param>
        void Send(IEnumerable<IEvent> events);

        /// <summary>
        /// Отправляет локальное событие для обработки
        /// </summary>
        /// <param name="event">Событие</param>
        /// <param name="delay">Отложенное выполнение</param>
        void SendDeferLocal(ILocalEvent @event, System.TimeSpan delay);
    }
}
