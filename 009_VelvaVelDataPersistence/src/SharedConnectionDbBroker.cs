using Microsoft.Practices.Unity;

namespace VelvaVel.Data.Persistence
{
    /// <summary>
    /// Broker that hands every caller the one connection held by the resolved
    /// SharedConnectionProvider.
    /// </summary>
    public class SharedConnectionDbBroker : IDbBroker
    {
        private IUnityContainer container = null;

        public SharedConnectionDbBroker(IUnityContainer container)
        {
            this.container = container;
        }

        public System.Data.Common.DbConnection GetConnection()
        {
            // The provider must be resolved first so the lifetime started below is tied to the
            // same instance whose connection is returned.
            var provider = container.Resolve<SharedConnectionProvider>();
            //регистрируем лайфтайм, который будет закрывать объект и соединение 
            //(лайфтаймы регистрируются каждый раз, но хранятся в общем 
            //хэш-сете в самом SharedConnectionProvider)
            var lifeTime = container.Resolve<SharedConnectionLifetime>();
            // Start runs on every call, so several lifetimes can be attached to one provider; they
            // are kept in its hash set, where duplicates collapse.
            lifeTime.Start(provider);

            return provider.GetConnection();
        }
    }
}
