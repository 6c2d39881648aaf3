/*
 * Runs a caller's delegate on a worker thread or pool task under the caller's service context and
 * ETW activity. Each public entry point reads ServiceContext.Current, or a given parent, and asks
 * it for a sole-thread context. It also captures EventSource.CurrentThreadActivityId on the
 * calling thread. It then wraps the delegate so that the worker calls Invoke or InvokeAsync. Those
 * helpers install the context, a SoleThreadScope, a TransactionHostContext built from the
 * principal and an activity scope, then run the delegate, log any exception and dispose the
 * context's Unity container.
 */
using log4net;
using Microsoft.Practices.Unity;
using FENVENIA;
using Serilog;
using EVROLIN.App.Log;
using EVROLIN.App.Unity;
using System;
using System.Diagnostics.Tracing;
using System.Threading;
using System.Threading.Tasks;

namespace EVROLIN.App
{
    /// <summary>
    /// Holds no fields, so each call's state lives only in the closure it builds.
    /// </summary>
    public class SoleThread
    {
        /// <summary>
        /// The context and activity id are read here, on the building thread, because both are
        /// per-thread values and would differ if read on the worker. Every call of the wrapper
        /// reuses this one context, and its container is disposed at the end of the first run.
        /// </summary>
        public static Action<object> Action(Action<object> action, object principal = null)
        {
            ServiceContext soleThreadContext = ServiceContext.Current.CreateSoleThreadContext();
            Guid relatedActivityId = EventSource.CurrentThreadActivityId;

            return new Action<object>(state =>
            {
                // выполняем метод потока в контексте выполнения корневого потока
                Invoke(action, state, soleThreadContext, principal, false, relatedActivityId);
            });
        }

        /// <summary>
        /// Shaped for Task.ContinueWith with a state argument. The antecedent task is ignored and
        /// only the state reaches the action.
        /// </summary>
        public static Action<Task, object> TaskWithStateAction(Action<object> action, object principal = null)
        {
            ServiceContext soleThreadContext = ServiceContext.Current.CreateSoleThreadContext();
            Guid relatedActivityId = EventSource.CurrentThreadActivityId;

            return new Action<Task, object>((task, state) =>
            {
                // выполняем метод потока в контексте выполнения корневого потока
                Invoke(action, state, soleThreadContext, principal, false, relatedActivityId);
            });
        }

        /// <summary>
        /// Task.Run unwraps the async lambda, so the returned task finishes when the action's own
        /// task does. With rethrow off, a fault in the action is logged and this task still
        /// completes successfully.
        /// </summary>
        public static Task ActionAsync(Func<Task> action, object principal = null)
        {
            ServiceContext soleThreadContext = ServiceContext.Current.CreateSoleThreadContext();
            Guid relatedActivityId = EventSource.CurrentThreadActivityId;

            return Task.Run(async () =>
            {
                // выполняем метод потока в контексте выполнения корневого потока
                await InvokeAsync(action, soleThreadContext, principal, false, relatedActivityId);
            });
        }

        /// <summary>
        /// The thread is returned unstarted, and nothing runs until the caller starts it. The
        /// object passed to Thread.Start becomes the action's state.
        /// </summary>
        public static Thread Create(Action<object> action, object principal = null)
        {
            ServiceContext soleThreadContext = ServiceContext.Current.CreateSoleThreadContext();
            Guid relatedActivityId = EventSource.CurrentThreadActivityId;

            // создаем новый поток
            Thread thread = new Thread((state) =>
            {
                Invoke(action, state, soleThreadContext, principal, false, relatedActivityId);
            });

            return thread;
        }

        /// <summary>
        /// Fits ThreadPool.QueueUserWorkItem, which passes its state object through to the action.
        /// </summary>
        public static WaitCallback CreateWaitCallback(Action<object> action, object principal = null)
        {
            ServiceContext soleThreadContext = ServiceContext.Current.CreateSoleThreadContext();
            Guid relatedActivityId = EventSource.CurrentThreadActivityId;

            return new WaitCallback((state) =>
            {
                Invoke(action, state, soleThreadContext, principal, false, relatedActivityId);
            });
        }

        public static async Task StartTaskAsync(
            Action<object> action, object state, object principal = null,
            bool rethrowInnerException = false, ServiceContext parentContext = null,
            bool continueOnCapturedContext = false)
        {
            // Delegates to the overload below with no cancellation.
            await StartTaskAsync(action, state, CancellationToken.None, principal,
                rethrowInnerException, parentContext, continueOnCapturedContext).ConfigureAwait(continueOnCapturedContext);
        }

        /// <summary>
        /// parentContext lets a caller base the work on a context other than the current one, for
        /// example one saved earlier on another thread.
        /// </summary>
        public static async Task StartTaskAsync(
            Action<object> action, object state, CancellationToken cancellationToken, object principal = null, 
            bool rethrowInnerException = false, ServiceContext parentContext = null,
            bool continueOnCapturedContext = false)
        {
            var serviceContext = parentContext ?? ServiceContext.Current;
            ServiceContext soleThreadContext = serviceContext.CreateSoleThreadContext();
            Guid relatedActivityId = EventSource.CurrentThreadActivityId;

            // The token only stops the task from starting. The action never receives it, so an
            // action that is already running is not interrupted. continueOnCapturedContext
            // defaults to false, so the await does not resume on the caller's synchronization
            // context.
            await Task
                .Run(() =>
                {
                    // выполняем метод потока в контексте выполнения корневого потока
                    Invoke(action, state, soleThreadContext, principal, rethrowInnerException, relatedActivityId);
                }, cancellationToken)
                .ConfigureAwait(continueOnCapturedContext);
        }
        
        public static async Task<TResult> StartTaskAsync<T, TResult>(
            Func<T, TResult> action, T state, object principal = null, 
            bool rethrowInnerException = false, ServiceContext parentContext = null, bool continueOnCapturedContext = false)
        {
            return await StartTaskAsync(action, state, CancellationToken.None, principal, rethrowInnerException, parentContext, continueOnCapturedContext)
                .ConfigureAwait(continueOnCapturedContext);
        }

        /// <summary>
        /// With rethrowInnerException false, a failing action yields default(TResult). A throwing
        /// Func&lt;int,int&gt; therefore returns 0 and a reference result returns null, which looks
        /// the same as a real result.
        /// </summary>
        public static async Task<TResult> StartTaskAsync<T, TResult>(
            Func<T, TResult> action, T state, CancellationToken cancellationToken, 
            object principal = null, bool rethrowInnerException = false, ServiceContext parentContext = null, bool continueOnCapturedContext = false)
        {
            var serviceContext = parentContext ?? ServiceContext.Current;
            ServiceContext soleThreadContext = serviceContext.CreateSoleThreadContext();
            Guid relatedActivityId = EventSource.CurrentThreadActivityId;

            return await Task
                .Run(() =>
                {
                    // выполняем метод потока в контексте выполнения корневого потока
                    return Invoke(action, state, soleThreadContext, principal, rethrowInnerException, relatedActivityId);
                }, cancellationToken)
                .ConfigureAwait(continueOnCapturedContext);
        }



        public static Task CreateTask(Action<object> action, ServiceContext context, object principal, bool rethrowInnerException)
        {
            var ctx = context ?? ServiceContext.Current;
            ServiceContext soleThreadContext = ctx.CreateSoleThreadContext();
            Guid relatedActivityId = EventSource.CurrentThreadActivityId;

            // создаем задачу на выполнение метода потока, котору будем выполнять, используя контекст выполнения потока
            Task task = Task.Factory.StartNew((state) =>
            {
                Invoke(action, state, soleThreadContext, principal, rethrowInnerException, relatedActivityId);
            }, null);

            return task;
        }

        /// <summary>
        /// Async counterpart of Invoke. The scopes stay open across the await and close in reverse
        /// order once the action's task completes.
        /// </summary>
        private static async Task InvokeAsync(Func<Task> action, ServiceContext soleThreadContext, object principal, bool rethrowInnerException, Guid relatedActivityId)
        {
            try
            {
                using (ServiceContextScope soleContextScope = soleThreadContext.Set())
                using (new SoleThreadScope())
                using (TransactionHostContext hostContext = new TransactionHostContext(principal))
                using (new EtwActivityScope(relatedActivityId))
                {
                    // присваиваем свойству текущего потока новое значение
                    TransactionHostContext.Current = hostContext;
                    // выполняем метод потока
                    await action.Invoke();
                }
            }
            catch (Exception e)
            {
                // The catch runs before finally, so the container is still alive when ILog is
                // resolved from it. The null check skips logging when there is no context.
                if (soleThreadContext != null)
                {
                    ILog log = soleThreadContext.Unity.Resolve<ILog>();
                    log.Error("Ошибка при выполнении в отдельном потоке", e);
                }
                // Without rethrow the exception stops here and the returned task completes
                // normally.
                if (rethrowInnerException)
                    throw;
            }
            finally
            {
                // The child container made for this work is released with it.
                soleThreadContext?.Unity.Dispose();
            }
        }

        /// <summary>
        /// The scopes open in a fixed order: the service context comes first so the later scopes
        /// are created under it, and the activity scope comes last. Disposal reverses this order,
        /// and the host context is published as Current only while all the scopes are open.
        /// </summary>
        private static void Invoke(Action<object> action, object state, ServiceContext soleThreadContext, object principal, bool rethrowInnerException, Guid relatedActivityId)
        {
            try
            {
                // соваем требуемые контексты выполнения потока
                using (ServiceContextScope soleContextScope = soleThreadContext.Set())
                using (new SoleThreadScope())
                using (TransactionHostContext hostContext = new TransactionHostContext(principal))
                using (new EtwActivityScope(relatedActivityId))
                {
                    // присваиваем свойству текущего потока новое значение
                    TransactionHostContext.Current = hostContext;

                    // выполняем метод потока
                    action.Invoke(state);
                }
            }
            catch (Exception e)
            {
                if (soleThreadContext != null)
                {
                    ILog log = soleThreadContext.Unity.Resolve<ILog>();
                    log.Error("Ошибка при выполнении в отдельном потоке", e);
                }
                // The bare throw keeps the original stack trace, and the task that runs this
                // method faults with that exception.
                if (rethrowInnerException)
                    throw;
            }
            finally
            {
                // The child container made for this work is released with it.
                soleThreadContext?.Unity.Dispose();
            }
        }

        /// <summary>
        /// Follows the same sequence as the void Invoke but returns the action's result from inside
        /// the scopes, before they are disposed.
        /// </summary>
        private static TResult Invoke<T, TResult>(Func<T, TResult> action, T state, ServiceContext soleThreadContext, object principal, bool rethrowInnerException, Guid relatedActivityId)
        {
            try
            {
                // соваем требуемые контексты выполнения потока
                using (ServiceContextScope soleContextScope = soleThreadContext.Set())
                using (new SoleThreadScope())
                using (TransactionHostContext hostContext = new TransactionHostContext(principal))
                using (new EtwActivityScope(relatedActivityId))
                {
                    // присваиваем свойству текущего потока новое значение
                    TransactionHostContext.Current = hostContext;

                    // выполняем метод потока
                    return action.Invoke(state);
                }
            }
            catch (Exception e)
            {
                if (soleThreadContext != null)
                {
                    ILog log = soleThreadContext.Unity.Resolve<ILog>();
                    log.Error("Ошибка при выполнении в отдельном потоке", e);
                }

                if (rethrowInnerException)
                    throw;

                // Reached only after a logged failure when rethrow is off.
                return default(TResult);

            }
            finally
            {
                // The child container made for this work is released with it.
                soleThreadContext?.Unity.Dispose();
            }
        }

    }
}
