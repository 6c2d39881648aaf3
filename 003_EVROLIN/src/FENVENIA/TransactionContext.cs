/*
 * Unit-of-work holder for an ITransaction, a storage provider factory, a map of TransactionManager
 * by type and a transaction cache. The constructor only records its arguments. Initialize, which
 * needs Container injected first, resolves the transaction, creates the factory, picks a cache if
 * none was given and registers the root manager in it. The static RootTransactionManager reads and
 * writes the ambient root: through the host context's cache when one is set, otherwise through
 * HttpTransactionCache.
 */
namespace FENVENIA
{
    using Microsoft.Practices.Unity;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Remoting.Messaging;
    using System.Web;
    using System.Web.SessionState;
    using EVROLIN.App;
    using VelvaVel.Data.Persistence;

    /// <summary>
    /// Implements Unit of Work pattern.
    /// </summary>
    public class TransactionContext
    {
        private ITransaction transaction;

        private ITransactionCache transactionCache;

        private Dictionary<Type, TransactionManager> managers;

        private string connectionString = null;

        private TransactionManager rootManager = null;

        /// <summary>
        /// Set by Unity property injection; Initialize resolves from it, so it must be set before
        /// Initialize runs.
        /// </summary>
        [Dependency]
        public IUnityContainer Container { get; set; }

        /// <summary>
        /// Gets the transaction.
        /// </summary>
        /// <value>
        /// The transaction.
        /// </value>
        public virtual ITransaction Transaction
        {
            get
            {
                return this.transaction;
            }
        }

        internal ITransactionCache TransactionCache
        {
            get
            {
                return this.transactionCache;
            }
        }

        /// <summary>
        /// Null until Initialize creates an empty map.
        /// </summary>
        public virtual Dictionary<Type, TransactionManager> Managers
        {
            get
            {
                return managers;
            }
        }
               
        public virtual StorageProviderFactory Factory { get; private set; }

        public TransactionContext(string connectionString, TransactionManager rootManager, ITransactionCache transactionCache)
        {
            this.connectionString = connectionString;
            this.rootManager = rootManager;
            this.transactionCache = transactionCache;
        }

        public virtual void Initialize()
        {
            // Calling Initialize again replaces the map, the transaction and the factory with new
            // instances.
            managers = new Dictionary<Type, TransactionManager>();

            transaction = Container.Resolve<ITransaction>();

            Factory = PersistenceConfig.Current.CreateStorageProviderFactory();

            // A cache passed to the constructor takes priority. Otherwise a host context on the
            // call context supplies its cache, and an HTTP cache is created only when there is no
            // host context.
            if (transactionCache == null)
            {
                if (TransactionHostContext.Current != null)
                    transactionCache = TransactionHostContext.Current.TransactionCache;
                else
                    transactionCache = new HttpTransactionCache();
            }

            // Registers the root manager passed at construction into whichever cache was chosen.
            transactionCache.RegisterTransaction(rootManager);
        }

        public static TransactionManager RootTransactionManager
        {
            get
            {
                if (TransactionHostContext.Current != null)
                {
                    var wtc = (TransactionHostContext.Current.TransactionCache as WinTransactionCache);
                    // In the host case, the root is the first manager registered in that cache's
                    // list.
                    return wtc.list.FirstOrDefault();
                }
                else
                {
                    return HttpTransactionCache.RootTransactionManager;

                }
            }
            set
            {
                if (TransactionHostContext.Current != null)
                {
                    var current = RootTransactionManager;

                    // Assigning the current root again does nothing. Otherwise the old root is
                    // unregistered before the new one is registered, and assigning null only
                    // clears it.
                    if (value == current) return;

                    var wtc = (TransactionHostContext.Current.TransactionCache as WinTransactionCache);
                    if (current != null) wtc.UnRegisterTransaction(current);
                    if (value != null) wtc.RegisterTransaction(value);
                }
                else
                {
                    HttpTransactionCache.RootTransactionManager = value;
                }
            }
        }
    }
}
