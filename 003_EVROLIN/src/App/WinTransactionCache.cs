using System.Collections.Generic;
using System;
using FENVENIA;

namespace EVROLIN.App
{
	/// <summary>
	/// Windows-реализация кэширования транзакций.
	/// </summary>
	public class WinTransactionCache : ITransactionCache, IDisposable
	{
		/// <summary>
		/// One list per instance; unlike the Http version it is not tied to a request.
		/// </summary>
		internal List<TransactionManager> list;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public WinTransactionCache()
		{
			list = new List<TransactionManager>();
		}

		/// <summary>
		/// No-ops: the list is created in the constructor, so there is nothing to check or
		/// initialise.
		/// </summary>
		public void CheckTransactionCache()
		{ }

		public void InitTransactionCache()
		{ }

		/// <summary>
		/// Закрытие все не закрытых транзакций.
		/// </summary>
		public void CleanTransactionCache()
		{
			lock (list)
            {
                // The count is taken once and rechecked each pass, because Dispose may remove
                // items; indexes can then shift and skip an entry.
                var count = list.Count;
                for (int i = 0; i < count; i++)
                {
                    if (list.Count > i)
                    {
                        TransactionManager item = list[i];
                        item.Dispose();
                    }
                }
            }
        }

		/// <summary>
		/// Регистрация транзакции.
		/// </summary>
		/// <param name="manager"></param>
		public void RegisterTransaction(TransactionManager manager)
		{
			// Same rule as the Http cache: only one registered transaction at a time.
			if (list.Count > 0)
			{
				var item = list[0];
				throw new Exception("Попытка открыть вторую транзакцию. Транзакция 1: " + item.GetType().FullName +
                                 " Транзакция 2: " + manager.GetType().FullName
                );
			}
			list.Add(manager);
		}

		/// <summary>
		/// Отмена регистрации транзакции.
		/// </summary>
		/// <param name="manager"></param>
		public void UnRegisterTransaction(TransactionManager manager)
		{
			if (list.Contains(manager))
				list.Remove(manager);
		}

		/// <summary>
		/// Проверка наличия процесса транзакции.
		/// </summary>
		/// <returns></returns>
		public bool IsActiveTransaction()
		{
			return list.Count > 0;
		}

		/// <summary>
		/// Закрытие все не закрытых транзакций.
		/// </summary>
		public void Dispose()
		{
			// Disposing the cache disposes every transaction still registered.
			CleanTransactionCache();
		}	
    }
}
