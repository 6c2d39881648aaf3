/*
 * Decides whether a task may run, given the keys of running tasks.
 */
using System.Collections.Generic;

namespace EVROLIN.App.Tasks
{
    public interface ICanRunTask
    {
        bool CanRun(HashSet<string> runningTaskKeys);
    }
}
