using System.Threading.Tasks;

namespace EVROLIN.modules
{
    /// <summary>
    /// Creates task schedulers for deferred work. A null maxDegreeOfParallelism leaves the limit to
    /// the implementation.
    /// </summary>
    public interface IDeferredTaskSchedulerFactoryMethod
    { 
        TaskScheduler Resolve(int? maxDegreeOfParallelism = default, string name = default);
    }
}
