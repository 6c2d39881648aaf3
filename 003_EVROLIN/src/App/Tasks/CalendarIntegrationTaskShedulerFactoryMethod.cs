using Microsoft.Practices.Unity;
using EVROLIN.App.Unity;
using EVROLIN.modules;
using System.Threading.Tasks;

namespace EVROLIN.App.Tasks
{
    /// <summary>
    /// The scheduler is keyed, so integration tasks with the same key are merged or run one at a
    /// time, with at most 5 in parallel.
    /// </summary>
    public class CalendarIntegrationTaskShedulerFactoryMethod : FactoryMethod<KeyedLimitedConcurrencyLevelTaskScheduler>, IDeferredTaskSchedulerFactoryMethod
    {
        private const int maxDegreeOfParallelism = 5;

        /// <summary>
        /// The maxDegreeOfParallelism argument is ignored: the lambda takes the const, so the value
        /// 5 is always used. The name default picks the shared registration.
        /// </summary>
        public TaskScheduler Resolve(int? maxDegreeOfParallelism = null, string name = null)
        {
            return InvokeResolve(
                name?? DeferredTasksModule.CalendarIntegrationTaskSchedulerName,
                container => 
                    new KeyedLimitedConcurrencyLevelTaskScheduler(container.Resolve<log4net.ILog>(), CalendarIntegrationTaskShedulerFactoryMethod.maxDegreeOfParallelism));
        }
    }
}
