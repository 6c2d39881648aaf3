// Stand-in for Unity 2/3's Microsoft.Practices.Unity.UnityServiceLocator: IServiceLocator over a
// container.
using System;
using Microsoft.Practices.ServiceLocation;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Errors pass through unwrapped here; Unity's locator wraps them in ActivationException.
    /// </summary>
    public class UnityServiceLocator : IServiceLocator
    {
        private readonly IUnityContainer container;

        public UnityServiceLocator(IUnityContainer container)
        {
            this.container = container;
        }

        public object GetInstance(Type serviceType)
        {
            return container.Resolve(serviceType);
        }

        public TService GetInstance<TService>()
        {
            return container.Resolve<TService>();
        }
    }
}
