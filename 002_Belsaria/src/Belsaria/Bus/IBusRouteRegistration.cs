/*
 * Contract that adds type-based Rebus routes for an input queue and reports which queues it
 * applies to.
 */
using Rebus.Routing.TypeBased;

namespace Belsaria.Bus
{
    public interface IBusRouteRegistration
    {
        void Register(TypeBasedRouterConfigurationExtensions.TypeBasedRouterConfigurationBuilder typeBased, string inputQueueName);

        bool IsAppliedToQueue(string queueName);
    }
}
