/*
 * Action kinds for a deferred task: Save or Delete.
 */
namespace EVROLIN.App.Tasks
{
    public enum DeferredTaskAction
    {
        Save,
        Delete
    }
}
