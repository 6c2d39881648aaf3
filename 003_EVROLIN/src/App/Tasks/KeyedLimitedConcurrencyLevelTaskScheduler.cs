/*
 * Schedules tasks under a concurrency limit while letting at most one task per key run at a time.
 * TryAddTask keeps a single pending task per key in pendingTasks and merges later arrivals with
 * that key into it. GetNext scans the inherited pending list for the first task whose key is free
 * and which accepts the current running keys, then moves its key from pendingTasks to
 * runningTaskKeys. OnAfterEndTask releases the key so a blocked task with that key can be picked
 * later. When both locks are held, runningTaskKeys is taken before pendingTasks.
 */
using log4net;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EVROLIN.App.Tasks
{
    public class KeyedLimitedConcurrencyLevelTaskScheduler : LimitedConcurrencyLevelTaskScheduler
    {
        const string KeyedLimitedConcurrencyLevelTaskSchedulerLogModule = "KeyedLimitedConcurrencyLevelTaskScheduler";

        /// <summary>
        /// Maps each key to the one task queued for it and not yet started; its lock is also held
        /// around base.GetNext in GetNextWithLock.
        /// </summary>
        readonly Dictionary<string, Task> pendingTasks = new Dictionary<string, Task>();
        /// <summary>
        /// Keys of tasks taken by GetNext and not yet ended; a key here blocks every pending task
        /// with the same key.
        /// </summary>
        readonly HashSet<string> runningTaskKeys = new HashSet<string>();

        public KeyedLimitedConcurrencyLevelTaskScheduler(ILog log, int? maxDegreeOfParallelism = null)
            : base(log, maxDegreeOfParallelism)
        {
        }

        private string GetTaskKey(Task task)
        {
            // Tasks that do not implement IKeyedTask get a null key and go through the base
            // scheduling unchanged.
            var keyedTask = task as IKeyedTask;
            if (keyedTask != null)
            {
                return keyedTask.Key;
            }
            return null;
        }

        protected override void TryAddTask(Task task)
        {
            var taskKey = GetTaskKey(task);
            if (taskKey != null)
            {
                lock (pendingTasks)
                {
                    if (!pendingTasks.ContainsKey(taskKey))
                    {

                        pendingTasks.Add(taskKey, task);
                        log.Info($"Задача с ключом {taskKey} добавлена на ожидание. Размер очереди {pendingTasks.Count}.");
                        AddTaskToPending(task);
                    }
                    else
                    {
                        // The key is already pending, so the new task is merged into the waiting
                        // one if that one is IMergableTask; otherwise the new task is neither
                        // merged nor queued.
                        var taskForMerge = pendingTasks[taskKey];
                        var mergableTask = taskForMerge as IMergableTask;
                        if (mergableTask != null)
                        {
                            mergableTask.Merge(task);
                            log.Info($"Задача с ключом {taskKey} смержена");
                        }
                    }
                }
            }
            else
            {
                base.TryAddTask(task);
            }
        }

        protected override LinkedListNode<Task> GetNext()
        {
            // The scan starts at the node base.GetNext returns and follows Next, so a blocked
            // keyed task is skipped rather than holding up later ones; e.g. with key "a" running
            // and pending tasks B (key "a") then C (no key), C is returned and B stays queued.
            for (var current = GetNextWithLock(); current != null; current = current.Next)
            {
                LinkedListNode<Task> result = null;

                var task = current.Value;
                var taskKey = GetTaskKey(task);
                if (taskKey != null)
                {
                    lock (runningTaskKeys)
                    {
                        if (!runningTaskKeys.Contains(taskKey))
                        {
                            var canRunTask = task as ICanRunTask;
                            // ICanRunTask lets a task refuse to start depending on which other
                            // keys are running; tasks without it only need their own key to be
                            // free.
                            var canRun = canRunTask == null || canRunTask.CanRun(runningTaskKeys);
                            if(canRun)
                            {
                                lock (pendingTasks)
                                {
                                    //В runningTaskKeys следует добавлять только таски которые можно запустить.
                                    runningTaskKeys.Add(taskKey);
                                    TryRemoveFromPendingTasks(task);
                                }
                                log.Info($"Задача с ключом {taskKey} взята в работу");
                                result = current; 
                            }
                        }
                    }
                }
                else
                {
                    result = current;
                }

                if (result != null)
                {
                    return result;
                }
            }

            // Returning null while tasks are still pending makes TryGetNext yield null, so the
            // worker stops. A blocked task is then taken by the worker whose task frees its key.
            return null;
        }

        protected override void OnAfterEndTask(Task task)
        {
            var taskKey = GetTaskKey(task);
            if (taskKey != null)
            {
                log.Info($"Задача с ключом {taskKey} завершена");
            }
            // The key is released before the base call, so it is already free when the base
            // end-of-task handling runs.
            TryRemoveFromRunningTasks(task);

            base.OnAfterEndTask(task);
        }

        private void TryRemoveFromPendingTasks(Task task)
        {
            lock(pendingTasks)
            {
                var taskKey = GetTaskKey(task);
                if (taskKey != null && pendingTasks.ContainsKey(taskKey))
                {
                    pendingTasks.Remove(taskKey);
                }
            }

            // Outside the key map's lock, as QueueTask takes the list first and then the key map.
            RemoveTaskFromPending(task);
        }

        private void TryRemoveFromRunningTasks(Task task)
		{
            lock(runningTaskKeys)
            {
                var taskKey = GetTaskKey(task);
                if (taskKey != null && runningTaskKeys.Contains(taskKey))
                {
                    runningTaskKeys.Remove(taskKey);
                }
            }
		}

        LinkedListNode<Task> GetNextWithLock()
        {
            lock(pendingTasks)
            {
                return base.GetNext();
            }
        }

        protected override bool TryDequeue(Task task)
        {
            // Dropping the key from pendingTasks lets a later task with that key be queued fresh
            // instead of being merged into the dequeued one.
            TryRemoveFromPendingTasks(task);
            return base.TryDequeue(task);
        }

    }
}
