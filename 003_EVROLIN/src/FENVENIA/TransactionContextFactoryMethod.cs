/*
 * Factory that builds a TransactionContext from a connection string, a root manager and a
 * transaction cache, routing creation through the base class's InvokeResolve.
 */
namespace FENVENIA
{
    using EVROLIN.App.Unity;

    using VelvaVel.Data.Persistence;

    /// <summary>
    /// Фабрика объектов TransactionContext.
    /// </summary>
    public class TransactionContextFactoryMethod : FactoryMethod<TransactionContext>
    {
         public TransactionContext Resolve(string connectionString, TransactionManager rootManager, EVROLIN.App.ITransactionCache transactionCache)
        {
            return this.InvokeResolve(container => new TransactionContext(connectionString, rootManager, transactionCache));
        }
    }
}
