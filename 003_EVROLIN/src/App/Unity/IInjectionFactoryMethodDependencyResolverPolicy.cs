using System;
using Microsoft.Practices.ObjectBuilder2;

namespace EVROLIN.App.Unity
{
    /// <summary>
    /// Resolver supplied by a factory method override; the build plan looks it up by this type
    /// and lets it create the object instead of the constructor.
    /// </summary>
    public interface IInjectionFactoryMethodDependencyResolverPolicy : IDependencyResolverPolicy
    {
        Type InterfaceType { get; }
    }
}
