/*
 * Declares a public class that has no members and no behavior.
 */
namespace EVROLIN.App.Events
{
    public class EventsProcessor
    {
    }
}
