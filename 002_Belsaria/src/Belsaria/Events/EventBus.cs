/*
 * Routes domain events to three Rebus buses according to the marker interfaces each event
 * implements. Local events are sent on the web bus, issue events are published on the optional
 * issues bus, and out events are published on the common bus. An event that implements several of
 * these interfaces goes to each matching bus. The collection overloads also hand the full list of
 * out events to each aggregator and publish any combined event it returns. Every method wraps its
 * sends in a Rebus transaction scope and completes it only after all sends have been issued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rebus.Bus;
using Rebus.Transport;

namespace Belsaria.Events
{
    public class EventBus : IEventBus
    {
        /// <summary>
        /// Lazy, so a bus instance is resolved only when an event first needs it; a bus that no
        /// event uses is never created.
        /// </summary>
        private readonly Lazy<IBus> commonEventsBus;
        private readonly Lazy<IBus> belsariaWebBus;
        /// <summary>
        /// May be null; then issue events are not sent anywhere by any overload.
        /// </summary>
        private readonly Lazy<IBus> issuesWebBus;
        private readonly IEnumerable<IEventsAggregator<IOutEvent>> outEventsAggregators;

        public EventBus(Lazy<IBus> belsariaWebBus, Lazy<IBus> commonEventsBus, Lazy<IBus> issuesWebBus = null,
            IEnumerable<IEventsAggregator<IOutEvent>> outEventsAggregators = null)
        {
            this.belsariaWebBus = belsariaWebBus ?? throw new ArgumentNullException(nameof(belsariaWebBus));
            this.commonEventsBus = commonEventsBus ?? throw new ArgumentNullException(nameof(commonEventsBus));

            this.issuesWebBus = issuesWebBus;

            // Defaulting to an empty array lets the aggregation loops run without a null check.
            this.outEventsAggregators = outEventsAggregators ?? new IEventsAggregator<IOutEvent>[0];
        }

        public async Task SendAsync(IEnumerable<IEvent> events)
        {
            // Messages sent inside the scope are held until Complete. An exception before that
            // disposes the scope uncompleted, and none of this batch goes out.
            using (var scope = new RebusTransactionScope())
            {
                //Локальные события
                foreach (var @event in events.OfType<ILocalEvent>())
                {
                    await belsariaWebBus.Value.Send(@event);
                }

                //События для задач
                if (issuesWebBus != null)
                    foreach (var @event in events.OfType<IIssueEvent>())
                    {
                        await issuesWebBus.Value.Publish(@event);
                    }

                //События, на которые могут подписаться другие системы, а могут и нет
                var outEvents = events.OfType<IOutEvent>().ToList();

                foreach (var @event in outEvents)
                {
                    await commonEventsBus.Value.Publish(@event);
                }

                //Агрегирующее событие
                foreach (var outEventsAggregator in outEventsAggregators)
                {
                    // Each aggregator receives every out event of the call as one materialized
                    // list, e.g. three out events give one list of three. A null result means
                    // there is nothing to publish.
                    var aggregatedEvent = outEventsAggregator.GetAggregatedEvent(outEvents);
                    if (aggregatedEvent != null)
                    {
                        await commonEventsBus.Value.Publish(aggregatedEvent);
                    }
                }

                scope.Complete();
            }
        }

        /// <summary>
        /// Blocking counterpart of SendAsync, using the SyncBus API with the same routing, scope
        /// and aggregation.
        /// </summary>
        public void Send(IEnumerable<IEvent> events)
        {
            using (var scope = new RebusTransactionScope())
            {
                //Локальные события
                foreach (var @event in events.OfType<ILocalEvent>())
                {
                    belsariaWebBus.Value.Advanced.SyncBus.Send(@event);
                }

                //События для задач
                if (issuesWebBus != null)
                    foreach (var @event in events.OfType<IIssueEvent>())
                    {
                        issuesWebBus.Value.Advanced.SyncBus.Publish(@event);
                    }

                //События, на которые могут подписаться другие системы, а могут и нет
                var outEvents = events.OfType<IOutEvent>().ToList();

                foreach (var @event in outEvents)
                {
                    commonEventsBus.Value.Advanced.SyncBus.Publish(@event);
                }

                //Агрегирующее событие
                foreach (var outEventsAggregator in outEventsAggregators)
                {
                    var aggregatedEvent = outEventsAggregator.GetAggregatedEvent(outEvents);
                    if (aggregatedEvent != null)
                    {
                        commonEventsBus.Value.Advanced.SyncBus.Publish(aggregatedEvent);
                    }
                }

                scope.Complete();
            }
        }

        /// <summary>
        /// Schedules a local event on the web bus's own input queue, delivered once the delay has
        /// passed.
        /// </summary>
        public void SendDeferLocal(ILocalEvent @event, TimeSpan delay)
        {
            using (var scope = new RebusTransactionScope())
            {
                belsariaWebBus.Value.Advanced.SyncBus.DeferLocal(delay, @event);
                scope.Complete();
            }
        }

        /// <summary>
        /// Routes a single event like the collection overloads, but runs no aggregators.
        /// </summary>
        public void Send(IEvent @event)
        {
            using (var scope = new RebusTransactionScope())
            {
                //Локальные события
                if (@event is ILocalEvent)
                {
                    belsariaWebBus.Value.Advanced.SyncBus.Send(@event);
                }

                //События для задач
                if (issuesWebBus != null && @event is IIssueEvent)
                {
                    issuesWebBus.Value.Advanced.SyncBus.Publish(@event);
                }

                //События, на которые могут подписаться другие системы, а могут и нет
                if (@event is IOutEvent)
                {
                    commonEventsBus.Value.Advanced.SyncBus.Publish(@event);
                }

                scope.Complete();
            }
        }
    }
}
