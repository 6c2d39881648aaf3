namespace Belsaria.Events
{
    /// <summary>
    /// Событие для шины задач
    /// </summary>
    public interface IIssueEvent : IEvent
    {
    }
}
