/*
 * Wraps one database connection and at most one transaction at a time, tracks the transaction's
 * state, and raises events around begin, commit and rollback. CreateTransaction must run on an
 * open connection before Commit or Rollback have any effect. CreateCommand hands out commands
 * bound to the connection and, if one exists, to the current transaction. Commit and Rollback drop
 * the transaction reference, so CreateTransaction can be called again afterwards. A handler of
 * OnCommitTimeoutError can absorb a commit timeout instead of letting it be thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

namespace VelvaVel.Data.Persistence
{
    public abstract class BaseTransaction : ITransaction
    {
        /// <summary>
        /// Соединение с базой данных в рамках данной транзакции.
        /// </summary>
        protected System.Data.Common.DbConnection dbConnection;

        /// <summary>
        /// Содержит объект текущей транзакции.
        /// </summary>
        protected System.Data.Common.DbTransaction dbTransaction;

        /// <summary>
        /// Обеспечивает доступ к кешу текущей транзакции.
        /// </summary>
        protected IDbBroker dbBroker;

        /// <summary>
        /// Per-instance key/value store created in the constructor; nothing in this class reads or
        /// clears it, so it lasts as long as the transaction object.
        /// </summary>
        protected Dictionary<string, object> cache;

        public Dictionary<string, object> Cache
        {
            get { return cache; }
        }
        /// <summary>
        /// Возвращает IDbBroker работающий в рамках данной транзакции.
        /// </summary>
		public IDbBroker DbBroker
        {
            get
            {
                return dbBroker;
            }
        }
        /// <summary>
        /// Возвращает инкапсулированное соединение с базой данных.
        /// </summary>
        public DbConnection DbConnection
        {
            get { return dbConnection; }
        }
        /// <summary>
        /// Возвращает инкапсулированную транзакцию.
        /// </summary>
        public DbTransaction DbTransaction
        {
            get { return dbTransaction; }
        }
        /// <summary>
        /// Осуществляет проверку, закрыта ли транзакция.
        /// </summary>
        public bool ConnectionClosed
        {
            // Null counts as closed. Until dbConnection is assigned, CreateTransaction, Commit and
            // CreateCommand throw, and Rollback does nothing.
            get { return dbConnection == null || dbConnection.State == ConnectionState.Closed; }
        }
        /// <summary>
        /// Осуществляет проверку, обработана ли транзакция.
        /// </summary>
        public bool TransactionClosed 
        {
            // True only after a successful Commit. Rollback sets RollBack and a new instance is
            // NotOpened, so both give false here even though no transaction exists.
            get { return !TransactionExists && TransactionState == TransactionState.Closed; }
        }
        public bool TransactionExists { get => dbTransaction != null; }

        /// <summary>
        /// Goes from NotOpened to Opened in CreateTransaction, then to Closed on Commit or RollBack
        /// on Rollback; the setter is public, so outside code can change it as well.
        /// </summary>
        public TransactionState TransactionState { get; set; } = TransactionState.NotOpened;
        /// <summary>
        /// Generated once per instance, independent of the connection and the transaction.
        /// </summary>
        public Guid Id { get; } = Guid.NewGuid();
        public BaseTransaction(IDbBroker dbBroker)
        {
            this.dbBroker = dbBroker;
            cache = new Dictionary<string, object>();
        }
        public event EventHandler OnTransactionBegin;
        public event EventHandler OnCommitBegin;
        public event EventHandler OnCommitEnd;
        public event EventHandler OnRollbackBegin;
        public event EventHandler OnRollbackEnd;
        /// <summary>
        /// Произойдет при ошибкке Timeout при выполнении команды COMMIT
        /// </summary>
        public event HandledEventHandler OnCommitTimeoutError;

        /// <summary>
        /// Passes subscriptions straight to the connection's StateChange event; dbConnection must
        /// be set before a handler is added or removed, or a NullReferenceException results.
        /// </summary>
        public event StateChangeEventHandler ConnectionStateChange 
        {
            add
            {
                dbConnection.StateChange += value;
            }
            remove
            {
                dbConnection.StateChange -= value;
            }
        }

        /// <summary>
        /// Создает новую транзакцию.
        /// </summary>
        public void CreateTransaction()
        {
            if (!ConnectionClosed)
            {
                // An existing transaction is kept as it is: a second call neither nests a new one
                // nor throws.
                if (!TransactionExists)
                {
                    dbTransaction = dbConnection.BeginTransaction(IsolationLevel.ReadCommitted);

					// Raised before the state becomes Opened, so handlers still see
					// TransactionState.NotOpened.
					if (OnTransactionBegin != null) OnTransactionBegin(this, new EventArgs());

                    TransactionState = TransactionState.Opened;
                }
            }
            else
                throw new Exception("Соединение с базой данных закрыто. Начинать транзакцию нельзя.");
        }
        /// <summary>
        /// Осуществляет фиксацию изменений в базе данных.
        /// </summary>
        public void Commit()
        {
            if (!ConnectionClosed)
            {
                // Read before OnCommitBegin runs, so OnCommitEnd fires whenever a transaction
                // existed on entry, even if a handler cleared dbTransaction and the inner check
                // skipped the commit.
                bool hasTransaction = TransactionExists;
                if (hasTransaction)
                {
                    if (OnCommitBegin != null) OnCommitBegin(this, new EventArgs());

                    if (dbTransaction != null)
                    {
                        try
                        {
                            dbTransaction.Commit();
                        }
                        catch(SqlException ex)
                        {
                            if(IsCommitTimeoutException(ex))
                            {
                                var args = new HandledEventArgs();
                                OnCommitTimeoutError?.Invoke(this, args);
                                // If a handler sets Handled, execution continues as if the commit
                                // succeeded: the reference is dropped, the state becomes Closed
                                // and OnCommitEnd fires.
                                if(!args.Handled)
                                {
                                    throw;
                                }
                            }
                            else
                            {
                                // Any other exception propagates with dbTransaction still set and
                                // the state unchanged; OnCommitEnd is not raised.
                                throw;
                            }
                        }
                        dbTransaction = null;
                        TransactionState = TransactionState.Closed;
                    }
                }

                if (hasTransaction)
                {
                    if (OnCommitEnd != null) OnCommitEnd(this, new EventArgs());
                }
            }
            else
                throw new Exception("Транзакция уже была закрыта.");
        }
        /// <summary>
        /// Осуществляет откат изменений для базы данных.
        /// </summary>
        public void Rollback()
        {
            // Unlike Commit, a closed connection makes Rollback do nothing instead of throwing.
            if (!ConnectionClosed)
            {
                bool hasTransaction = TransactionExists;
                if (hasTransaction)
                {
                    if (OnRollbackBegin != null) OnRollbackBegin(this, new EventArgs());

                    if (dbTransaction != null)
                    {
                        // If this throws, the reference and the state stay as they were and
                        // OnRollbackEnd is not raised.
                        dbTransaction.Rollback();
                        dbTransaction = null;
                        TransactionState = TransactionState.RollBack;
                    }
                }
                if (hasTransaction)
                {
                    if (OnRollbackEnd != null) OnRollbackEnd(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Создает команду sql в рамках соединения и транзакции.
        /// </summary>
        /// <returns>Объект команды SQL</returns>
        public IDbCommand CreateCommand()
        {
            if (!ConnectionClosed)
            {
                var cmd = dbConnection.CreateCommand();
                // CommandTimeout is in seconds, so each command may run for up to 4000 s.
                cmd.CommandTimeout = 4000;
                // Only commands created after CreateTransaction are enlisted; commands created
                // earlier keep a null Transaction.
                if (TransactionExists)
                    cmd.Transaction = dbTransaction;
                return cmd;
            }
            else
                throw new Exception("Соединение с базой данных закрыто. Создавать новые запросы нельзя.");

        }

        /// <summary>
        /// Accepts any exception; anything that is not a SqlException gives false.
        /// </summary>
        public static bool IsCommitTimeoutException(Exception exception)
        {
            var sqlException = exception as SqlException;
            // Number -2 is the error number SqlClient reports for a client-side timeout;
            // any other SqlException from Commit is not treated as a commit timeout.
            return sqlException != null && sqlException.Number == -2;
        }
    }
}
