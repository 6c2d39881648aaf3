/*
 * Ambient context for work outside HTTP, stored in CallContext.HostContext. It carries a principal
 * and its own WinTransactionCache, which TransactionContext uses whenever Current is set. Dispose
 * disposes the cache and clears Current only if Current still points to this instance, so
 * disposing an older context leaves a newer one in place.
 */
using System;
using System.Runtime.Remoting.Messaging;
using EVROLIN.App;

namespace FENVENIA
{
    public class TransactionHostContext : IDisposable, ILogicalThreadAffinative
    {
        protected WinTransactionCache winTransactionCache;

        public object Principal { get; set; }

        public ITransactionCache TransactionCache
        {
            get
            {
                return winTransactionCache;
            }
        }

        public TransactionHostContext(object principal)
        {
            Principal = principal;
            this.winTransactionCache = new WinTransactionCache();
        }

        public static TransactionHostContext Current
        {
            get
            {
                return CallContext.HostContext as TransactionHostContext;
            }
            set
            {
                CallContext.HostContext = value;
            }
        }

        public void Dispose()
        {
            winTransactionCache.Dispose();
            if (Current == this) Current = null;
        }
    }
}
