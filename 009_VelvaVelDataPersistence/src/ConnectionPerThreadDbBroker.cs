/*
 * Hands out database connections by resolving DbConnection from the Unity container, so the
 * container's registration for DbConnection decides which connection each caller gets.
 */
using Microsoft.Practices.Unity;
using System.Data.Common;

namespace VelvaVel.Data.Persistence
{
    public class ConnectionPerThreadDbBroker : IDbBroker
    {
        private IUnityContainer container = null;

        public ConnectionPerThreadDbBroker(IUnityContainer container)
        {
            this.container = container;
        }

        public DbConnection GetConnection()
        {
            return container.Resolve<DbConnection>();
        }
    }
}
