/*
 * Starts a task inside a wrapper task, on the given scheduler or on the one resolved at
 * construction. Logs a warning when the task outlives the timeout.
 */
using log4net;
using EVROLIN.modules;
using System;
using System.Threading.Tasks;

namespace EVROLIN.App.Tasks
{
	public class TaskRunner : ITaskRunner
	{
		/// <summary>
		/// 1200000 ms is 20 minutes.
		/// </summary>
		private const int timeoutMilliseconds = 1200000;

		private readonly TaskScheduler defaultScheduler;
		private readonly ILog log;

		public TaskRunner(IDeferredTaskSchedulerFactoryMethod schedulerFactoryMethod, ILog log)
		{
			defaultScheduler = schedulerFactoryMethod.Resolve();
			this.log = log;
		}

        public void Run(Task task, object principal, TaskScheduler scheduler = null)
        {
			var containerTask = new Task(SoleThread.Action(async _ => 
			{
				task.Start();
				// WhenAny only watches the task: one that times out is not cancelled and keeps
				// running.
				if (await Task.WhenAny(Task.Delay(timeoutMilliseconds),task) != task)
				{
					log.Warn($"Таймаут выполнения задачи {task.GetType().FullName} в {(scheduler ?? defaultScheduler).GetType().FullName}. Таймаут {timeoutMilliseconds} мс.");
				}
			}, principal), null);
			containerTask.Start(scheduler ?? defaultScheduler);
		}
	}
}
