/*
 * Lets code wait until a bus event matching a predicate has been handled. Wait stores an unstarted
 * task for each predicate in a static dictionary. That dictionary is shared by every instance of
 * the same closed generic type. Handle starts the task when an incoming message satisfies the
 * predicate, which releases the awaiting caller. An event handled before Wait registers its
 * predicate is not seen.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Rebus.Handlers;

namespace Belsaria.Bus
{
    /// <summary>
    /// Чтобы ожидать какое-то действие в обработчике. Например, если нужно  прождать события,
    /// которые надо попасть в другие обработчики.
    /// </summary>
    ///  Объявлять так: this.CommandBus.Value.Advanced.Routing.Subscribe(typeof(AdHocHandler<AccountDataEvent>)).Wait();
    public class AdHocHandler<TEvent> : IHandleMessages<TEvent>
    {
        /// <summary>
        /// Keyed by delegate reference, so two Wait calls share one task only when they pass the
        /// same delegate instance.
        /// </summary>
        private static ConcurrentDictionary<Func<TEvent, bool>, Task> waitHandlerTasks = new ConcurrentDictionary<Func<TEvent, bool>, Task>();

        public async Task Handle(TEvent message)
        {
            foreach (var handler in waitHandlerTasks.Keys)
            {
                if (handler(message)
                    && waitHandlerTasks.TryGetValue(handler, out var waitTask)
                    && waitTask.Status == TaskStatus.Created)
                {
                    // Only a task still in the Created state is started, so a later matching
                    // message leaves an already completed wait alone.
                    waitTask.Start();
                }
            }
            await Task.CompletedTask;
        }

        public static async Task<bool> Wait(Func<TEvent, bool> handler, TimeSpan? timeout = null)
        {
            Task waitTask = waitHandlerTasks.GetOrAdd(handler, new Task(() => {}));
            if (timeout == null)
            {
                await waitTask;
                return true;
            }

            // WhenAny finishes with whichever task ends first, so success is true only when the
            // event task beat the delay.
            var success = await Task.WhenAny(waitTask, Task.Delay(timeout.Value)) == waitTask;

            // The entry is removed after a timed wait whether or not the event came, so a later
            // Wait with the same delegate gets a fresh task.
            waitHandlerTasks.TryRemove(handler, out Task _);
            return success;
        }
    }
}
