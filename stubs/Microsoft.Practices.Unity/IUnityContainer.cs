// Stand-in for Unity 2/3's Microsoft.Practices.Unity.IUnityContainer: the members this repo calls.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Unity
{
    public interface IUnityContainer : IDisposable
    {
        IUnityContainer Parent { get; }

        IUnityContainer RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers);

        IUnityContainer RegisterInstance(Type t, string name, object instance, LifetimeManager lifetime);

        object Resolve(Type t, string name, params ResolverOverride[] resolverOverrides);

        /// <summary>Every named registration of the type (the default one is not included).</summary>
        IEnumerable<object> ResolveAll(Type t, params ResolverOverride[] resolverOverrides);

        IUnityContainer AddExtension(UnityContainerExtension extension);

        /// <summary>The added extension that implements the given configuration interface, or null.</summary>
        object Configure(Type configurationInterface);

        IUnityContainer CreateChildContainer();
    }
}
