/*
 * Contract for a subscription step run against a Rebus IBus, selected by queue name.
 */
using Rebus.Bus;

namespace Belsaria.Bus
{
    public interface IBusSubscription
    {
        bool IsAppliedToQueue(string queueName);

        void Subscribe(IBus bus);
    }
}
