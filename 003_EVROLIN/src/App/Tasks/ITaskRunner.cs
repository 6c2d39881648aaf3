using System.Threading.Tasks;

namespace EVROLIN.App.Tasks
{
    /// <summary>
    /// Runs tasks on behalf of a principal.
    /// </summary>
    public interface ITaskRunner
    {
        /// <summary>
        /// Run в отличие от Start, не вызывает TaskScheduler.QueueTask, выполняя задачу синхронно
        /// </summary>
        /// <param name="task">Задача</param>
        /// <param name="scheduler">Планировщик, внутри которого выполнять задачу. Если не указан, используется текущий</param>
        void Run(Task task, object princpal, TaskScheduler scheduler = null);
    }
}
