using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace VelvaVel.Data.Persistence
{
    /// <summary>
    /// Позволяет развязать жизненые циклы транзакции и соединения.
    /// Актуально в случаях, когда необходимо сделать SELECT из базы вне транзакции, так как соединения с базой в рамках одной транзакции может быть только один
    /// </summary>
    public class SharedConnectionLifetime : IDisposable
    {
        public SharedConnectionLifetime(IDbBroker host)
        { }

        HashSet<SharedConnectionProvider> sharedConnectionProviders = new HashSet<SharedConnectionProvider>();
        public void Start(SharedConnectionProvider connectionProvider)
        {
            // Each provider is registered once per lifetime, as the HashSet ignores repeats. The
            // connection is closed only when the last lifetime using that provider is disposed.
            sharedConnectionProviders.Add(connectionProvider);
            lock (connectionProvider.DbConnectionLifetimes)
            {
                connectionProvider.DbConnectionLifetimes.Add(this);
            }
        }

        public void Dispose()
        {
            foreach (var sharedConnectionProvider in sharedConnectionProviders)
            {
                lock (sharedConnectionProvider.DbConnectionLifetimes)
                {
                    sharedConnectionProvider.DbConnectionLifetimes.Remove(this);
                    // The count is checked under the same lock as Start, so a lifetime starting at
                    // the same moment cannot have its connection closed under it.
                    if (sharedConnectionProvider.DbConnectionLifetimes.Count == 0)
                    {
                        var connection = sharedConnectionProvider.GetConnection();
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }
    }
}
