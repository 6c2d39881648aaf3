/*
 * Defers tasks until the current root transaction finishes, keeping one list of tasks per open
 * transaction. QueueTask registers commit and rollback handlers on a transaction when its first
 * task arrives. The commit handler unhooks both handlers, removes the list and runs its tasks in
 * queue order; the rollback handler unhooks both and discards the list without running it.
 */
using VelvaVel.Data.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EVROLIN.App.Tasks
{
    /// <summary>
    /// Holds tasks until the root transaction commits, then runs them on the committing thread. A
    /// rollback drops them. If there is no root transaction, tasks are neither queued nor run.
    /// </summary>
    public class PostTransactionTaskScheduler : TaskScheduler
    {
        private Dictionary<ITransaction, List<Task>> transactionsTasks = new Dictionary<ITransaction, List<Task>>();

        private LinkedList<Task> tasks = new LinkedList<Task>();

        protected override IEnumerable<Task> GetScheduledTasks()
        {
            lock(tasks)
            {
                return tasks.ToArray();
            }
        }

        protected override void QueueTask(Task task)
        {
            var rootTransactionManager = FENVENIA.TransactionContext.RootTransactionManager;
            if (rootTransactionManager != null)
            {
                // A transaction that is already closed has no commit to wait for, so the task runs
                // synchronously on the calling thread.
                if (rootTransactionManager .Transaction.TransactionClosed)
                {
                    this.TryExecuteTask(task);
                }
                else
                {
                    lock (transactionsTasks)
                    {
                        List<Task> transactionTasks = null;
                        if (!transactionsTasks.ContainsKey(rootTransactionManager.Transaction))
                        {
                            transactionTasks = new List<Task>();
                            transactionsTasks.Add(rootTransactionManager.Transaction, transactionTasks);

                            // Handlers are attached only with a transaction's first task, so each
                            // handler is registered once per transaction no matter how many tasks
                            // it holds.
                            rootTransactionManager.Transaction.OnCommitEnd += Transaction_OnCommitEnd;
                            rootTransactionManager.Transaction.OnRollbackEnd += Transaction_OnRollbackEnd;
                        }
                        else
                        {
                            transactionTasks = transactionsTasks[rootTransactionManager.Transaction];
                        }
                        lock (transactionTasks)
                        {
                            transactionTasks.Add(task);
                        }
                    }
                }
            }
        }

        private void Transaction_OnCommitEnd(object sender, EventArgs e)
        {
            lock (transactionsTasks)
            {
                var transaction = sender as ITransaction;
                if (transaction != null && transactionsTasks.ContainsKey(transaction))
                {
                    transaction.OnCommitEnd -= Transaction_OnCommitEnd;
                    transaction.OnRollbackEnd -= Transaction_OnRollbackEnd;
                    var transactionTasks = transactionsTasks[transaction];
                    // The entry is removed before the tasks run, and transactionsTasks stays
                    // locked while they run, so QueueTask calls from other threads for open
                    // transactions wait until the whole list has executed.
                    transactionsTasks.Remove(transaction);

                    foreach (var task in transactionTasks)
                    {
                        this.TryExecuteTask(task);
                    }
                }
            }
        }

        private void Transaction_OnRollbackEnd(object sender, EventArgs e)
        {
            lock (transactionsTasks)
            {
                var transaction = (ITransaction)sender;
                transaction.OnCommitEnd -= Transaction_OnCommitEnd;
                transaction.OnRollbackEnd -= Transaction_OnRollbackEnd;
                // Tasks of a rolled-back transaction are dropped here and are neither executed nor
                // cancelled by this scheduler.
                transactionsTasks.Remove(transaction);
            }
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            if (taskWasPreviouslyQueued)
            {
                // TaskScheduler.TryDequeue returns false unless overridden, and it is not
                // overridden here, so a previously queued task is never inlined and waits for its
                // transaction's commit.
                if (TryDequeue(task))
                    return TryExecuteTask(task);
                else
                    return false;
            }
            else
                return TryExecuteTask(task);
        }
    }
}
