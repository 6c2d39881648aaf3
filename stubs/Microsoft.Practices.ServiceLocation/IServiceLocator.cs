// Stand-in for CommonServiceLocator 1.x's Microsoft.Practices.ServiceLocation.IServiceLocator:
// the members this repo and the Modularity stand-in call.
using System;

namespace Microsoft.Practices.ServiceLocation
{
    public interface IServiceLocator
    {
        object GetInstance(Type serviceType);

        TService GetInstance<TService>();
    }
}
