/*
 * Log property that renders the id of the root transaction manager's current transaction. It
 * renders empty when there is no root manager or no transaction.
 */
namespace EVROLIN.App.Log
{
    using FENVENIA;

    using VelvaVel.Data.Persistence;

    public class TransactionIdLogProperty
    {
        public override string ToString()
        {
            if (TransactionContext.RootTransactionManager != null && TransactionContext.RootTransactionManager.Transaction != null)
            {
                ITransaction tran = TransactionContext.RootTransactionManager.Transaction;
                return tran.Id.ToString();
            }

            return string.Empty;
        }
    }
}
