/*
 * Manages per-thread ETW activity ids. Constructing EtwActivityScope can first write an event
 * linking a related activity, then installs a fresh activity id and saves the old one. Dispose
 * restores the saved id. Nested scopes must be disposed in reverse order on the same thread,
 * because each one restores only the id it saved. EtwActivityTool sets an id directly and saves
 * nothing.
 */
using System;
using System.Diagnostics.Tracing;

namespace EVROLIN.App.Log
{
    [EventSource(Name = "Belsaria")]
    public sealed class EtwEventSource : EventSource
    {
        [Event(1, Task = EventTask.None, Opcode = EventOpcode.Send, Message = "StartNestedActivity")]
        public void StartNestedActivity(Guid relatedActivityId)
        {
            // The id passed here must match the Event attribute's id 1. The related activity id is
            // attached to the event itself rather than written as payload.
            WriteEventWithRelatedActivityId(1, relatedActivityId);
        }
    }

    [Serializable]
    public class EtwActivityScope : IDisposable
    {
        private readonly Guid oldActivityThatWillContinue;

        public static EtwEventSource Source { get; } = new EtwEventSource();

        public EtwActivityScope(Guid relativeActivityId)
        {
            if (relativeActivityId != Guid.Empty)
            {
                Source.StartNestedActivity(relativeActivityId);
            }

            // Each scope gets a new activity id and keeps the previous one to restore.
            // Mono has no activity ids (NotImplementedException): there the scope only writes the event.
            try
            {
                EventSource.SetCurrentThreadActivityId(Guid.NewGuid(), out oldActivityThatWillContinue);
            }
            catch (NotImplementedException) { }
        }


        public void Dispose()
        {
            try
            {
                EventSource.SetCurrentThreadActivityId(oldActivityThatWillContinue);
            }
            catch (NotImplementedException) { }
        }
    }

    public class EtwActivityTool
    {
        public static void Start(Guid activityId)
        {
            EventSource.SetCurrentThreadActivityId(activityId);
        }
    }
}
