using System.Threading;
using System.Threading.Tasks;

namespace EVROLIN.App.Tasks
{
    /// <summary>
    /// Pulls tasks from the scheduler until none are runnable, then removes itself so QueueTask can
    /// start a new worker.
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
                    var task = context.TryGetNext();

                    if (task != null)
                    {
                        context.ExecuteTask(task);
                    }
                    else
                    {
                        // A task queued between the empty TryGetNext and StopWorker gets no new
                        // worker until the next QueueTask.
                        context.StopWorker(this);
                        return;
                    }
                }
            }, null), null);
        }

    }
}
