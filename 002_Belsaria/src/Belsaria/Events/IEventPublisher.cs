using System.Collections.Generic;

namespace Belsaria.Events
{
    /// <summary>
    /// Публикация событий
    /// </summary>
    public interface IEventPublisher
    {
        /// <summary>
        /// События
        /// </summary>
        IEnumerable<IEvent> Events { get; }
    }
}
