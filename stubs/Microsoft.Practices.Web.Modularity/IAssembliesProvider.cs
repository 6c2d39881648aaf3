// Stand-in for Microsoft.Practices.Web.Modularity.IAssembliesProvider: the assemblies whose
// modules the bootstrapper starts.
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Practices.Web.Modularity
{
    public interface IAssembliesProvider
    {
        IEnumerable<Assembly> GetAssemblies();
    }
}
