/*
 * Pairs a string id with a list of EventHandler, which starts empty rather than null.
 */
using System.Collections.Generic;

namespace EVROLIN.App.Events
{
    public class EventInfo
    {
        public string id;
        public List<EventHandler> EventHandlers;

        public EventInfo()
        {
            EventHandlers = new List<EventHandler>();
        }
    }
}
