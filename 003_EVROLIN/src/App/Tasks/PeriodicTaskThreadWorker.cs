/*
 * Runs an action on one dedicated background thread, either once or repeatedly with five-minute
 * pauses. Run stores the action and starts the thread, which resolves the Unity container from
 * ServiceContext.Current once and passes it to every call. Stop sets the volatile flag and joins
 * the thread.
 */
using log4net;
using Microsoft.Practices.Unity;
using System;
using System.Threading;

namespace EVROLIN.App.Tasks
{
    public class PeriodicTaskThreadWorker
    {
        /// <summary>
        /// 300000 ms is 300 seconds, or five minutes between runs.
        /// </summary>
        public static readonly int DefaultInterval = 300000;

        Action<IUnityContainer> periodicAction = null;
        Thread workerThread = null;
        volatile bool isCancelled = false;

        public bool IsRunning { get { return workerThread?.IsAlive ?? false; } }
        public void Run(Action<IUnityContainer> action, bool once = false)
            {
            // A second Run is ignored until Stop clears workerThread, even when the thread has
            // already finished, for example after a once run.
            if (workerThread != null) return;
            isCancelled = false;
            periodicAction = action;
            NotifyThreadPoolOfPendingWork(once);
        }

        public void Stop()
        {
            if (workerThread != null)
            {
                isCancelled = true;
                // Join waits for a running action to finish, because the flag is read only during
                // the pause.
                workerThread.Join();
                workerThread = null;
            }
        }

        void NotifyThreadPoolOfPendingWork(bool once)
        {
            workerThread = SoleThread.Create(_ =>
                {
                    var unity = ServiceContext.Current.Unity;
                    var log = unity.Resolve<ILog>();
                    while (true)
                    {
                        log?.Info("PeriodicTaskThreadWorker.Run new iteration started.");
                        if (periodicAction == null) 
                        {
                            return;
                        }

                        try
                        {
                            periodicAction?.Invoke(unity);
                        }
                        catch (Exception exc)
                        {
                            // A failing action is logged, and the loop goes on to its next
                            // iteration.
                            log?.Error("PeriodicTaskThreadWorker.Run failed.", exc);
                        }

                        if (once)
                        {
                            return;
                        }

                        var timeToNextRun = TimeSpan.FromMilliseconds(DefaultInterval);
                        // Sleeps in one-second steps, 300 of them for the default interval, so
                        // cancellation takes effect within about a second.
                        for (int i = 0; i < timeToNextRun.TotalSeconds; i++)
                        {
                            if (isCancelled)
                            {
                                log?.Info("PeriodicTaskThreadWorker.Run a iteration was cancelled.");
                                return;
                            }
                            Thread.Sleep(1000);
                        }
                    }
                }, null);

            workerThread.IsBackground = true;
            workerThread.Start();
        }
    }
}
