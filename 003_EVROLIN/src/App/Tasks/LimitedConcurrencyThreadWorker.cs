using System.Threading;
using System.Threading.Tasks;

namespace EVROLIN.App.Tasks
{
    /// <summary>
    /// Pulls tasks from the scheduler until none are runnable; the scheduler then removes it so
    /// QueueTask can start a new worker.
    /// </summary>
    public class LimitedConcurrencyThreadWorker
    {
        ILimitedConcurrencyThreadWorkerContext context;
        Task runningTask;

        public LimitedConcurrencyThreadWorker(ILimitedConcurrencyThreadWorkerContext context)
        {
            this.context = context;
        }

        public void Run(Task task)
        {

            runningTask = task;
            NotifyThreadPoolOfPendingWork();
        }

        void NotifyThreadPoolOfPendingWork()
        {
            ThreadPool.QueueUserWorkItem(SoleThread.CreateWaitCallback(_ =>
            {
                while (true)
                {
                    // A null task means the worker has already been stopped.
                    var task = context.TryGetNext(this);

                    if (task != null)
                    {
                        context.ExecuteTask(task);
                    }
                    else
                    {
                        return;
                    }
                }
            }, null), null);
        }

    }
}
