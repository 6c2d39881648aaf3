namespace EVROLIN.App.ServerObjects
{
    /// <summary>
    /// Базовый класс соединения с сервером
    /// </summary>
    /// <typeparam name="Con">Соединение</typeparam>
    /// <typeparam name="Cmd">Объект команды</typeparam>
    /// <typeparam name="Tran">Транзакция</typeparam>
    /// <typeparam name="Db">База данных</typeparam>
    public class ServerConnectionBase<Con, Cmd, Tran, Db> : IServerConnection
        where Con : System.Data.Common.DbConnection, new()
        where Cmd : System.Data.IDbCommand, new()
        where Tran : System.Data.Common.DbTransaction
        where Db : IDatabase, new()
    {
        private Con connection;
        private Tran transaction;
        private Db database;

        /// <summary>
        /// Строка соединения
        /// </summary>
        public string ConnectionString { get; private set; }
        /// <summary>
        /// Наличие соединения
        /// </summary>
        public bool Connected { get { return connection != null; } }
        /// <summary>
        /// Глубина транзакции
        /// </summary>
        public int TransactionDepth => transaction == null ? 0 : 1;

        /// <summary>
        /// Выполнить соединение
        /// </summary>
        /// <param name="connectionString">Строка соединения</param>
        public void Connect(string connectionString)
        {
            // A failing Open still leaves a connection object, so Connected reports true.
            this.ConnectionString = connectionString;
            connection = new Con() { ConnectionString = connectionString };
            connection.Open();
        }
        /// <summary>
        /// Получить базу в бд
        /// </summary>
        /// <returns></returns>
        public IDatabase GetDatabase()
        {
            // One database object per connection, built on first use, so its table cache is shared
            // by all callers.
            if (database == null)
            {
                database = new Db();
                database.InitConnection(this);
            }
            return database;
        }
        /// <summary>
        /// Выполнить начала транзакции
        /// </summary>
        public void BeginTransaction()
        {
            // Only one transaction is tracked, so depth is never more than 1, and a second call
            // replaces the reference.
            transaction = (Tran)connection.BeginTransaction();
        }
        /// <summary>
        /// Выполнить откат транзакции
        /// </summary>
        public void RollBackTransaction()
        {
            // The reference is cleared after rollback or commit, so later commands do not get the
            // finished transaction.
            transaction.Rollback();
            transaction = default(Tran);
        }
        /// <summary>
        /// Выполнить подтверждение транзакции
        /// </summary>
        public void CommitTransaction()
        {
            transaction.Commit();
            transaction = default(Tran);
        }
        /// <summary>
        /// Выполнить разъединение
        /// </summary>
        public void Disconnect()
        {
            connection.Close();
            // Clearing both fields makes Connected false and stops new commands from joining the
            // old transaction.
            connection = default(Con);
            transaction = default(Tran);
        }
        /// <summary>
        /// Выполнить конструирование команды
        /// </summary>
        /// <param name="sql">Текст выражения</param>
        /// <returns></returns>
        public System.Data.IDbCommand NewCommand(string sql)
        {
            Cmd cmd = new Cmd()
            {
                CommandText = sql,
                Connection = connection,
                CommandType = System.Data.CommandType.Text,
            };
            // The timeout is in seconds for ADO.NET commands: 4000 s is a little over an hour.
            cmd.CommandTimeout = 4000;
            // Commands join the current transaction; otherwise they run without one.
            if (transaction != null)
            {
                cmd.Transaction = transaction;
            }
            return cmd;
        }
        /// <summary>
        /// Выполнить sql выражение
        /// </summary>
        /// <param name="sql">Текст выражения</param>
        public void Execute(string sql)
        {
            var cmd = NewCommand(sql);
            cmd.ExecuteNonQuery();
        }
    }
}
