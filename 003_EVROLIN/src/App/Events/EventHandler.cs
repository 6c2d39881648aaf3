/*
 * Handler contract that receives EventInfo, an object, a TransactionManager and extra arguments.
 */
namespace EVROLIN.App.Events
{
    public interface EventHandler
    {
        void ProcessEvent(EventInfo eventInfo, object po, FENVENIA.TransactionManager manager, params object[] list);
    }
}
