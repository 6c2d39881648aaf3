/*
 * Returns the ambient ServiceContext when one exists. Otherwise it builds a new one over the
 * injected Unity container, with null as the first argument, and does not keep it.
 */
using Microsoft.Practices.Unity;

namespace EVROLIN.App.Context
{
    public class ServiceContextFactory : IServiceContextFactory
    {
        private readonly IUnityContainer unityContainer;

        public ServiceContextFactory(IUnityContainer unityContainer)
        {
            this.unityContainer = unityContainer;
        }

        public ServiceContext GetInstance()
        {
            if (ServiceContext.Exists)
            {
                return ServiceContext.Current;
            }
            else
            {
                return new ServiceContext(null, unityContainer);
            }
        }
    }
}
