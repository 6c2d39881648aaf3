/*
 * Lets a task absorb another Task through Merge.
 */
using System.Threading.Tasks;

namespace EVROLIN.App.Tasks
{
    public interface IMergableTask
    {
        void Merge(Task task);
    }
}
