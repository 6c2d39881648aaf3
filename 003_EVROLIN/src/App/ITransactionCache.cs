/*
 * Registry contract for TransactionManagers, with init, check and clean steps and an
 * active-transaction query.
 */
namespace EVROLIN.App
{
    public interface ITransactionCache
    {
        void CheckTransactionCache();
        void InitTransactionCache();
        void CleanTransactionCache();
        void RegisterTransaction(FENVENIA.TransactionManager manager);
        void UnRegisterTransaction(FENVENIA.TransactionManager manager);
        bool IsActiveTransaction();
    }
}
