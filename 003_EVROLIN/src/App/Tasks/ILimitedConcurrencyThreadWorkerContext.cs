using System.Threading.Tasks;

namespace EVROLIN.App.Tasks
{
    /// <summary>
    /// Gives a worker its tasks and runs them. The worker is stopped once there are no more tasks.
    /// </summary>
    public interface ILimitedConcurrencyThreadWorkerContext
    {
        /// <summary>
        /// Returns null when no task can run, having stopped the worker under the same lock as
        /// QueueTask, so a task queued meanwhile always finds a worker.
        /// </summary>
        Task TryGetNext(LimitedConcurrencyThreadWorker worker);

        void ExecuteTask(Task task);

        void StopWorker(LimitedConcurrencyThreadWorker worker);
    }
}
