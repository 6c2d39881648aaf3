/*
 * Supplies the current principal id and root transaction id for log enrichment. It returns null
 * whenever the service context, user service, user or root transaction is absent.
 */
using System;
using Belsaria.Unity;
using FENVENIA;
using FENVENIA.Security;
using EVROLIN.Serilog;

namespace EVROLIN.App.Log
{
    public class LoggerEnrichersDataService : ILoggerEnrichersDataService
    {
        public Guid? GetPrincipalCurrentId()
        {
            IApplicationUser applicationUser = ServiceContext.Current?.Unity.TryResolve<ICurrentApplicationUserService>()?.User;
            return applicationUser?.PrincipalId;
        }

        public Guid? GetTransactionId()
        {
            Guid? transactionId = null;

            // Both the manager and its transaction are checked, since either can be null outside a
            // transaction.
            if (TransactionContext.RootTransactionManager != null &&
                TransactionContext.RootTransactionManager.Transaction != null)
            {
                transactionId = TransactionContext.RootTransactionManager.Transaction.Id;
            }

            return transactionId;
        }
    }
}
