using System;
using System.Linq;
using FENVENIA;

namespace EVROLIN.App
{
    /// <summary>
    /// Класс для работы с кэшем корневых транзакций.
    /// </summary>
    public class TransactionCachePortal : IDisposable
    {
        /// <summary>
        /// Менеджер корневой транзакции.
        /// </summary>
        private TransactionManager oldRootTranMan = TransactionContext.RootTransactionManager;

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="tranMan">Менеджер транзакций.</param>
        public TransactionCachePortal(TransactionManager tranMan)
        {
            // Picks the manager flagged isRootTransaction from the given manager's context; a null
            // argument clears the root.
            var rootTanMan = tranMan == null
                ? null
                : tranMan.Context.Managers.Values
                    .FirstOrDefault(m => m.isRootTransaction);
            TransactionContext.RootTransactionManager = rootTanMan;
        }

        /// <summary>
        /// Восстанавливает прежний менеджер корневой транзакции.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        public void Dispose()
        {
            // Restores the root captured when this object was created, so using-blocks nest and
            // unwind in order.
            TransactionContext.RootTransactionManager = oldRootTranMan;
        }
    }
}
