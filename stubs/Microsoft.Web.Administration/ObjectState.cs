// Stand-in for IIS's Microsoft.Web.Administration.ObjectState.
namespace Microsoft.Web.Administration
{
    public enum ObjectState
    {
        Starting,
        Started,
        Stopping,
        Stopped,
        Unknown
    }
}
