/*
 * Exposes a SyncRoot object for callers to lock on.
 */
namespace EVROLIN.App
{
    public interface ISynchronizedList
    {
        object SyncRoot { get; }
    }
}
