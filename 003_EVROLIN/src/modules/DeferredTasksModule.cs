/*
 * Registers the deferred-task services in the common container: a default task scheduler and two
 * named ones, a task runner, and the factory methods that build schedulers.
 */
using EVROLIN.App.Unity;
using Microsoft.Practices.Unity;
using EVROLIN.App.Tasks;

namespace EVROLIN.modules
{
    public class DeferredTasksModule : ApplicationModule
    {
        public const string CubeTaskSchedulerName = "CubeTaskScheduler";
        public const string CalendarIntegrationTaskSchedulerName = "CalendarIntegrationScheduler";

        public DeferredTasksModule(IUnityContainer container)
            : base(container)
        {
        }

        public override void ProfferServices()
        {
            // Each registration, unnamed and named, is its own singleton within the container, so
            // the cube and calendar schedulers are separate instances from the default one.
            CommonContainer.RegisterType<KeyedLimitedConcurrencyLevelTaskScheduler>(new ContainerControlledLifetimeManager());
            CommonContainer.RegisterType<KeyedLimitedConcurrencyLevelTaskScheduler>(CubeTaskSchedulerName, new ContainerControlledLifetimeManager());
            CommonContainer.RegisterType<KeyedLimitedConcurrencyLevelTaskScheduler>(CalendarIntegrationTaskSchedulerName, new ContainerControlledLifetimeManager());
            CommonContainer.RegisterType<ITaskRunner, TaskRunner>(new ContainerControlledLifetimeManager());
            // An unnamed request for the factory method gets the keyed scheduler factory, while
            // the calendar name gets its own factory.
            CommonContainer.RegisterType<IDeferredTaskSchedulerFactoryMethod, KeyedLimitedConcurrencyLevelTaskSchedulerFactoryMethod>();
            CommonContainer.RegisterType<IDeferredTaskSchedulerFactoryMethod, CalendarIntegrationTaskShedulerFactoryMethod>(CalendarIntegrationTaskSchedulerName);
        }
    }
}
