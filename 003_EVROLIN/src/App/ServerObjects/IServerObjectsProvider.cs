/*
 * Factory contract that creates IServerConnection instances.
 */
namespace EVROLIN.App.ServerObjects
{
    public interface IServerObjectsProvider
    {
        IServerConnection CreateServerConnection();
    }
}
