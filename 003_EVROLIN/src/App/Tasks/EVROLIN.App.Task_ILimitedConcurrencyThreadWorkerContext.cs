using System.Threading.Tasks;

namespace EVROLIN.App.Tasks
{
    /// <summary>
    /// Gives a worker its tasks and runs them. The worker is stopped once there are no more tasks.
    /// </summary>
    public interface ILimitedConcurrencyThreadWorkerContext
    {
        Task TryGetNext();

        void ExecuteTask(Task task);

        void StopWorker(LimitedConcurrencyThreadWorker worker);
    }
}
