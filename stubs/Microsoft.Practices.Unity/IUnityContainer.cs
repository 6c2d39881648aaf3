// Stand-in for Unity 2/3's Microsoft.Practices.Unity.IUnityContainer: the members this repo calls.
using System;

namespace Microsoft.Practices.Unity
{
    public interface IUnityContainer : IDisposable
    {
        IUnityContainer RegisterInstance(Type type, string name, object instance);
        object Resolve(Type type, string name);
    }
}
