using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVROLIN.App;
using EVROLIN.App.Tasks;
using log4net;
using Microsoft.Practices.Unity;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>A keyed task as the web application queues them.</summary>
    public class KeyedTask : Task, IKeyedTask
    {
        public KeyedTask(string key, Action action) : base(action) => Key = key;

        public string Key { get; }
    }

    /// <summary>A keyed task that takes in the duplicates queued after it.</summary>
    public class MergableTask : KeyedTask, IMergableTask
    {
        public readonly List<Task> Merged = new List<Task>();

        public MergableTask(string key, Action action) : base(key, action)
        {
        }

        public void Merge(Task task) => Merged.Add(task);
    }

    /// <summary>A keyed task that can be cancelled, and that calls back the first time its key is read.</summary>
    public class WatchedKeyedTask : Task, IKeyedTask
    {
        readonly string key;
        Action onKeyRead;

        public WatchedKeyedTask(string key, CancellationToken cancellationToken, Action onKeyRead = null) : base(() => { }, cancellationToken)
        {
            this.key = key;
            this.onKeyRead = onKeyRead;
        }

        public string Key
        {
            get
            {
                Interlocked.Exchange(ref onKeyRead, null)?.Invoke();
                return key;
            }
        }
    }

    /// <summary>
    /// 003's task schedulers, their factory methods, the task runner and the periodic worker, in a
    /// ServiceContext over the bootstrapper's containers as the web application runs them.
    /// </summary>
    public class TasksTests : IDisposable
    {
        readonly IUnityContainer unity = new Bootstrapper().Unity;
        readonly ILog log = LogManager.GetLogger(typeof(TasksTests));
        readonly ServiceContextScope scope;

        public TasksTests()
        {
            unity.RegisterInstance(log);
            scope = new ServiceContext(null, unity).Set();
        }

        public void Dispose() => scope.Dispose();

        /// <summary>
        /// Starts two tasks more than the limit, all waiting on a gate, and gives how many were running
        /// once the limit was reached and the thread pool (which adds a thread about every half second
        /// under Mono) had time for more.
        /// </summary>
        internal static int RunningAtOnce(TaskScheduler scheduler, int limit)
        {
            var running = 0;
            var gate = new ManualResetEventSlim();
            var tasks = Enumerable.Range(0, limit + 2).Select(_ => Task.Factory.StartNew(() =>
            {
                Interlocked.Increment(ref running);
                gate.Wait();
            }, CancellationToken.None, TaskCreationOptions.None, scheduler)).ToArray();
            SpinWait.SpinUntil(() => running >= limit, 10000);
            Thread.Sleep(1200);
            var atOnce = running;
            gate.Set();
            Assert.True(Task.WaitAll(tasks, 10000));
            return atOnce;
        }

        [Fact]
        public void LimitedSchedulerRunsAtMostNTasksAtOnce()
        {
            Assert.Equal(2, RunningAtOnce(new LimitedConcurrencyLevelTaskScheduler(log, 2), 2));
        }

        [Fact]
        public void EveryTaskQueuedBackToBackRuns()
        {
            var scheduler = new LimitedConcurrencyLevelTaskScheduler(log, 1);
            // Each task is queued as the one before ends, while its worker may be stopping. Polled,
            // not waited: Task.Wait would run a stuck task inline.
            for (var i = 0; i < 1000; i++)
            {
                var task = Task.Factory.StartNew(() => { }, CancellationToken.None, TaskCreationOptions.None, scheduler);
                Assert.True(SpinWait.SpinUntil(() => task.IsCompleted, 5000), $"task {i} never ran");
            }
        }

        [Fact]
        public void KeyedSchedulerRunsOneTaskPerKeyAndMergesOrDropsPendingDuplicates()
        {
            var scheduler = new KeyedLimitedConcurrencyLevelTaskScheduler(log, 4);
            var gate = new ManualResetEventSlim();
            var started = new CountdownEvent(2);
            new KeyedTask("a", () => { started.Signal(); gate.Wait(); }).Start(scheduler);
            new KeyedTask("b", () => { started.Signal(); gate.Wait(); }).Start(scheduler);
            Assert.True(started.Wait(5000));

            var ran = new ConcurrentQueue<string>();
            var pending = new MergableTask("a", () => ran.Enqueue("pending"));
            var merged = new KeyedTask("a", () => ran.Enqueue("merged"));
            var waiting = new KeyedTask("b", () => ran.Enqueue("waiting"));
            var dropped = new KeyedTask("b", () => ran.Enqueue("dropped"));
            foreach (var task in new Task[] { pending, merged, waiting, dropped })
                task.Start(scheduler);
            Thread.Sleep(300);
            Assert.Empty(ran);

            gate.Set();
            Assert.True(SpinWait.SpinUntil(() => pending.IsCompleted && waiting.IsCompleted, 5000));
            Assert.Equal(new[] { "pending", "waiting" }, ran.OrderBy(name => name));
            Assert.Same(merged, pending.Merged.Single());
            Assert.Equal(TaskStatus.WaitingToRun, dropped.Status);

            // A pending task is cancelled while another task is being queued.
            var release = new ManualResetEventSlim();
            new KeyedTask("c", release.Wait).Start(scheduler);
            var cancellation = new CancellationTokenSource();
            var cancelled = new WatchedKeyedTask("c", cancellation.Token);
            cancelled.Start(scheduler);
            var cancelling = new Thread(cancellation.Cancel);
            var queued = new WatchedKeyedTask("d", CancellationToken.None, () => { cancelling.Start(); Thread.Sleep(300); });
            var queueing = new Thread(() => queued.Start(scheduler));
            queueing.Start();
            Assert.True(queueing.Join(5000) && cancelling.Join(5000));
            Assert.True(cancelled.IsCanceled);
            release.Set();
            Assert.True(SpinWait.SpinUntil(() => queued.IsCompleted, 5000));
        }

        [Fact]
        public void CalendarSchedulerRunsAtMostFiveAndTaskRunnerRunsTheTaskOnIt()
        {
            var calendar = unity.Resolve<CalendarIntegrationTaskShedulerFactoryMethod>();
            var scheduler = calendar.Resolve();
            Assert.Equal(5, RunningAtOnce(scheduler, 5));

            TaskScheduler ranOn = null;
            var task = new Task(() => ranOn = TaskScheduler.Current);
            new TaskRunner(calendar, log).Run(task, new object(), scheduler);
            Assert.True(SpinWait.SpinUntil(() => task.IsCompleted, 5000));
            Assert.Same(scheduler, ranOn);
        }

        [Fact]
        public void PeriodicWorkerRunsItsActionOnASoleThreadUntilStopped()
        {
            var worker = new PeriodicTaskThreadWorker();
            var iterations = new BlockingCollection<IUnityContainer>();
            worker.Run(iterations.Add);
            Assert.True(iterations.TryTake(out var container, 5000));
            Assert.Same(unity.Resolve<IUnityContainer>("SoleThread"), container.Parent);
            Assert.True(worker.IsRunning);

            worker.Stop();
            Assert.False(worker.IsRunning);
            Assert.Empty(iterations);
        }
    }
}
