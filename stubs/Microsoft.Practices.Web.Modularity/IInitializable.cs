// Stand-in for Microsoft.Practices.Web.Modularity.IInitializable: a module initialised at start.
namespace Microsoft.Practices.Web.Modularity
{
    public interface IInitializable
    {
        void Initialize();
    }
}
