/*
 * Holds one DbConnection given at construction and returns that same instance on every
 * GetConnection call; Dispose disposes that connection. DbConnectionLifetimes starts empty when
 * the provider is created.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace VelvaVel.Data.Persistence
{
    public class SharedConnectionProvider : IDisposable
    {
        public HashSet<SharedConnectionLifetime> DbConnectionLifetimes { get; private set; }
        private DbConnection dbConnection = null;
        private IUnityContainer container = null;

        public SharedConnectionProvider(IUnityContainer container, DbConnection dbConnection)
        {
            this.dbConnection = dbConnection;
            this.container = container;
            DbConnectionLifetimes = new HashSet<SharedConnectionLifetime>();
        }

        public System.Data.Common.DbConnection GetConnection()
        {
            return dbConnection;
        }

        public void Dispose()
        {
            dbConnection.Dispose();
        }
    }
}
