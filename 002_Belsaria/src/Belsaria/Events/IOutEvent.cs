namespace Belsaria.Events
{
    /// <summary>
    /// Событие, на которое могут подписаться другие системы
    /// </summary>
    public interface IOutEvent : IEvent
    {
    }
}
