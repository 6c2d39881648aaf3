/*
 * Runs queued tasks on at most maxDegreeOfParallelism pool-backed workers that share one linked
 * list of pending tasks. QueueTask adds the task through the TryAddTask hook and starts a new
 * worker while fewer than the limit exist. Each worker loops on TryGetNext, which hands out the
 * node chosen by the GetNext hook, and on ExecuteTask, which calls the OnAfterEndTask hook after
 * each run. A worker leaves the workers list as soon as TryGetNext finds nothing to hand out.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EVROLIN.App.Tasks
{
    public class LimitedConcurrencyLevelTaskScheduler : TaskScheduler, ILimitedConcurrencyThreadWorkerContext
    {
        private readonly int maxDegreeOfParallelism;

        protected readonly ILog log;

        private LinkedList<Task> pendingTasks = new LinkedList<Task>();
        private List<LimitedConcurrencyThreadWorker> workers = new List<LimitedConcurrencyThreadWorker>();

        public LimitedConcurrencyLevelTaskScheduler(ILog log, int? maxDegreeOfParallelism = null)
        {
            this.log = log;
            // Null means Environment.ProcessorCount; zero or negative values throw. For example, 0
            // fails, while null passes through the ?? 1 test.
            if ((maxDegreeOfParallelism ?? 1) < 1) throw new ArgumentOutOfRangeException("maxDegreeOfParallelism");
            this.maxDegreeOfParallelism = maxDegreeOfParallelism ?? Environment.ProcessorCount;
        }

        protected override IEnumerable<Task> GetScheduledTasks()
        {
            // Returns a copy, so the caller can enumerate it without holding the lock.
            lock (pendingTasks) return pendingTasks.ToArray();
        }

        protected override void QueueTask(Task task)
        {
            // TryGetNext stops a worker under the pendingTasks lock too, so a stopped worker has
            // either seen the task or already left the list.
            lock (pendingTasks)
            lock (workers)
            {
                TryAddTask(task);

                // Example: with a limit of 5 and 5 live workers, the task only joins the list and
                // an existing worker takes it. A new worker fetches through TryGetNext, so it may
                // start with a different task than this one.
                if (workers.Count < maxDegreeOfParallelism)
                {
                    var worker = new LimitedConcurrencyThreadWorker(this);
                    workers.Add(worker);
                    worker.Run(task);
                }
            }

        }

        protected virtual void TryAddTask(Task task)
        {
            AddTaskToPending(task);

        }

        protected void AddTaskToPending(Task task)
        {
            lock (pendingTasks)
            {
                pendingTasks.AddLast(task);
            }
        }

        protected void RemoveTaskFromPending(Task task)
        {
            lock (pendingTasks)
            {
                pendingTasks.Remove(task);
            }
        }

        protected bool IsTaskInPending(Task task)
        {
            return pendingTasks.Contains(task);
        }

        protected sealed override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            // Taking the task out of the list before running it on the calling thread keeps a
            // worker from running it a second time.
            if (taskWasPreviouslyQueued) TryDequeue(task);
            return TryExecuteTask(task);
        }

        protected override bool TryDequeue(Task task)
        {
            lock (pendingTasks)
            {
                RemoveTaskFromPending(task);
                return true;
            }
        }

        public Task TryGetNext(LimitedConcurrencyThreadWorker worker)
        {
            lock (pendingTasks)
            {
                if (pendingTasks.Count == 0)
                {
                    // StopWorker takes the workers lock inside the pendingTasks lock, the same
                    // order QueueTask uses.
                    StopWorker(worker);
                    return null;
                }
                else
                {
                    // GetNext may return null while tasks remain when every task is blocked: the
                    // worker stops, and the worker that frees the blocking key picks them up.
                    var result = GetNext()?.Value;
                    if(result != null)
                    {
                        pendingTasks.Remove(result);
                    }
                    else
                    {
                        StopWorker(worker);
                    }
                    return result;
                }
            }
        }

        public void StopWorker(LimitedConcurrencyThreadWorker worker)
        {
            lock (workers)
            {
                workers.Remove(worker);
            }
        }

        public void ExecuteTask(Task task)
        {
            this.TryExecuteTask(task);
            // Runs even when TryExecuteTask returns false because the task already ran or was
            // cancelled.
            this.OnAfterEndTask(task);
        }

        protected virtual void OnAfterEndTask(Task task)
        {
        }

        protected virtual LinkedListNode<Task> GetNext()
        {
            lock (pendingTasks)
            {
                // First node, or null on an empty list; subclasses may skip nodes.
                return pendingTasks.First;
            }
        }
    }
}
