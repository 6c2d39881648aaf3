namespace Belsaria.Events
{
    /// <summary>
    /// Локальное событие, обрабатываемое в очереди web-приложения
    /// </summary>
    public interface ILocalEvent : IEvent
    {
    }
}
