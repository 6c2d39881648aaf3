/*
 * Keeps one HTTP request's transactions in a List<TransactionManager> stored in HttpContext.Items
 * under a fixed key, and allows at most one registered manager at a time. InitTransactionCache
 * must run before the other instance methods, because CheckTransactionCache throws when the key is
 * absent. CleanTransactionCache disposes whatever is left and removes the key. The static
 * RootTransactionManager reads the first entry of the current request's list. Setting it swaps
 * that entry by unregistering the old manager and registering the new one through a fresh
 * instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using FENVENIA;

namespace EVROLIN.App
{
	/// <summary>
	/// Http-реализация кэширования транзакций.
	/// </summary>
	public class HttpTransactionCache : ITransactionCache
	{
		private const string TCACHE_KEY = "FENVENIA.TransactionManagerHandler.TCACHE_KEY";

		/// <summary>
		/// Captured once at construction, so an instance only works on the request that was current
		/// when it was created; it is null outside a request.
		/// </summary>
		private HttpContext context;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public HttpTransactionCache()
		{
			context = HttpContext.Current;
		}

		public void CheckTransactionCache()
		{
			if (!context.Items.Contains(TCACHE_KEY))
			{
				throw new Exception("Кеш транзакций не инициализирован. Убедитесь что в файле Web.config зарегистрирован Http-модуль FENVENIA.FENVENIAManagerHandler.");
			}
		}

		public void InitTransactionCache()
		{
			// Items.Add throws if the key already exists, so this runs once per request before
			// anything registers.
			context.Items.Add(TCACHE_KEY, new List<TransactionManager>());
		}

		/// <summary>
		/// Закрытие все не закрытых транзакций.
		/// </summary>
		public void CleanTransactionCache()
		{
			CheckTransactionCache();
			var list = (List<TransactionManager>)context.Items[TCACHE_KEY];
			lock (list)
			{
				// Disposal goes over a copy, so a Dispose that unregisters its manager cannot
				// change the list being enumerated.
				var arr = list.ToArray();
				foreach (TransactionManager item in arr)
					item.Dispose();
			}
			context.Items.Remove(TCACHE_KEY);
		}

		/// <summary>
		/// Регистрация транзакции.
		/// </summary>
		/// <param name="manager">Менеджер транзакции.</param>
		public void RegisterTransaction(TransactionManager manager)
		{
			if (context == null)
				return;
			
			CheckTransactionCache();
			var list = (List<TransactionManager>)context.Items[TCACHE_KEY];
			if (list.Count > 0)
			{
				TransactionManager item = list[0];
				throw new Exception("Попытка открыть вторую транзакцию. Транзакция 1: " + item.GetType().FullName +
                                 " Транзакция 2: " + manager.GetType().FullName
                );
			}
			list.Add(manager);
			context.Items[TCACHE_KEY] = list;
		}

		/// <summary>
		/// Отмена регистрации транзакции.
		/// </summary>
		/// <param name="manager"></param>
		public void UnRegisterTransaction(TransactionManager manager)
		{
			if (context == null)
				return;

			CheckTransactionCache();
			var list = (List<TransactionManager>)context.Items[TCACHE_KEY];
			if (list.Contains(manager))
			{
				list.Remove(manager);
				context.Items[TCACHE_KEY] = list;
			}
		}

		/// <summary>
		/// Проверка наличия процесса транзакции.
		/// </summary>
		/// <returns>Результат проверки.</returns>
		public bool IsActiveTransaction()
		{
			var list = (List<TransactionManager>)context.Items[TCACHE_KEY];
			return list.Count > 0;
		}

        /// <summary>
        /// Корневой менеджер транзакции.
        /// </summary>
        public static TransactionManager RootTransactionManager
        {
            get
            {
                var context = HttpContext.Current;
                if (context == null || !context.Items.Contains(TCACHE_KEY))
                {
                    return null;
                }
                var transactions = context.Items[TCACHE_KEY] as IList<TransactionManager>;
                return transactions.FirstOrDefault();
            }
            set
            {
                var oldRootTranMan = RootTransactionManager;
                if (oldRootTranMan == value)
                {
                    return;
                }
                var tranCache = new HttpTransactionCache();
                // The old root is removed before the new one is added because RegisterTransaction
                // rejects a list that already holds a manager.
                if (oldRootTranMan != null)
                {
                    tranCache.UnRegisterTransaction(oldRootTranMan);
                }
                if (value != null)
                {
                    tranCache.RegisterTransaction(value);
                }
            }
        }
    }
}
