/*
 * Wraps a Task<T> in the Begin/End asynchronous pattern by returning a mirror task that carries
 * the caller's state object and invokes the callback once the source task finishes.
 */
using System;
using System.Threading.Tasks;

namespace Belsaria.Tasks
{
    public static class TaskExtensions
    {
        public static IAsyncResult AsApm<T>(this Task<T> task, AsyncCallback callback, object state)
        {
            if (task == null)
                throw new ArgumentNullException(nameof(task));
            
            var tcs = new TaskCompletionSource<T>(state);
            task.ContinueWith(t =>
            {
                // InnerExceptions is passed rather than the AggregateException itself, so the
                // mirror task does not nest one aggregate inside another.
                if (t.IsFaulted)
                    tcs.TrySetException(t.Exception.InnerExceptions);
                else if (t.IsCanceled)
                    tcs.TrySetCanceled();
                else
                    tcs.TrySetResult(t.Result);
                // The callback runs only after tcs is settled, so the IAsyncResult it receives is
                // already complete.
                callback?.Invoke(tcs.Task);
            }, TaskScheduler.Default);
            return tcs.Task;
        }
    }
}
