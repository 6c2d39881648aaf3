/*
 * Runs transactions and transaction managers against a live PostgreSQL database through Npgsql.
 * Each test gets its own uniquely named table, created in the constructor and dropped in Dispose.
 * Rows are counted over a separate connection, so only committed work shows. The constructor first
 * ensures the persistence configuration exists, then registers a logger, the connection, one
 * shared connection provider per container, the broker and the transaction type. Tests cover
 * transaction events and connection sharing, managers that open or join transactions inside and
 * outside a request, continuations after commit, and rollback of work left open in a host context.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using EVROLIN.App;
using FENVENIA;
using log4net;
using Microsoft.Practices.Unity;
using Npgsql;
using VelvaVel.Data.Persistence;
using VelvaVel.Data.Persistence.SQLServer;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The web application's managers: one that opens the transaction and one that joins it.</summary>
    public class OrdersManager : TransactionManager
    {
        protected override string connectionString => TransactionsTests.ConnectionString;

        /// <summary>
        /// The tests show that Open makes this manager the root of the current transaction context.
        /// </summary>
        public void Open() => init("user", null);
    }

    public class LinesManager : OrdersManager
    {
        /// <summary>
        /// Takes the root's transaction instead of opening one, so both managers expose the same
        /// Transaction.
        /// </summary>
        public void Join(TransactionManager root) => init(root);
    }

    /// <summary>
    /// 003's transactions over 009's transaction and brokers, on PostgreSQL (Npgsql) with the
    /// registrations the web application makes.
    /// </summary>
    [Collection("Persistence")]
    public class TransactionsTests : IDisposable
    {
        public const string ConnectionString = "Host=127.0.0.1;Username=postgres;Password=postgres;Database=postgres";

        /// <summary>
        /// A name per test instance, so no two tests share rows in the same database.
        /// </summary>
        readonly string table = "transactions_" + Guid.NewGuid().ToString("N");
        readonly IUnityContainer unity = new Bootstrapper().Unity;

        public TransactionsTests()
        {
            // Makes sure persistence is configured before any transaction exists, whichever test
            // class runs first.
            RuntimeHelpers.RunClassConstructor(typeof(PersistenceTests).TypeHandle);
            unity.RegisterInstance<ILog>(LogManager.GetLogger(typeof(TransactionsTests)));
            unity.RegisterType<DbConnection, NpgsqlConnection>(new InjectionFactory(c => new NpgsqlConnection(ConnectionString)));
            // One provider per container, so every broker resolved here shares its connection.
            unity.RegisterType<SharedConnectionProvider>(new ContainerControlledLifetimeManager());
            unity.RegisterType<IDbBroker, SharedConnectionDbBroker>();
            unity.RegisterType<ITransaction, Transaction>();
            Execute($"CREATE TABLE {table} (id int)");
        }

        public void Dispose()
        {
            // Clears the request the manager test sets, so it does not carry into later tests on
            // this thread.
            HttpContext.Current = null;
            unity.Dispose();
            Execute($"DROP TABLE {table}");
        }

        /// <summary>
        /// Uses its own connection outside the transactions under test, so it sees only committed
        /// rows.
        /// </summary>
        static object Execute(string sql)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                return new NpgsqlCommand(sql, connection).ExecuteScalar();
            }
        }

        /// <summary>
        /// PostgreSQL returns count(*) as bigint, hence the cast to long.
        /// </summary>
        long Count() => (long)Execute($"SELECT count(*) FROM {table}");

        void Insert(ITransaction transaction, int id)
        {
            // The command comes from the transaction, so a rollback undoes the insert.
            var command = transaction.CreateCommand();
            command.CommandText = $"INSERT INTO {table} VALUES (@id)";
            command.Parameters.Add(new NpgsqlParameter("id", id));
            command.ExecuteNonQuery();
        }

        [Fact]
        public void TransactionRaisesItsEventsOverOneSharedConnection()
        {
            var transaction = new Transaction(unity.Resolve<IDbBroker>());
            var events = new List<string>();
            transaction.OnTransactionBegin += (s, e) => events.Add("begin");
            transaction.OnCommitBegin += (s, e) => events.Add("commit");
            transaction.OnCommitEnd += (s, e) => events.Add("committed");
            transaction.OnRollbackBegin += (s, e) => events.Add("rollback");
            transaction.OnRollbackEnd += (s, e) => events.Add("rolled back");
            transaction.CreateTransaction();
            Insert(transaction, 1);
            transaction.Commit();
            Assert.True(transaction.TransactionClosed);
            // The same object can begin again after a commit; its rolled-back insert leaves one
            // row.
            transaction.CreateTransaction();
            Insert(transaction, 2);
            transaction.Rollback();
            Assert.Equal(new[] { "begin", "commit", "committed", "begin", "rollback", "rolled back" }, events);
            Assert.Equal(1, Count());

            var second = unity.Resolve<ITransaction>();
            // The provider keeps one lifetime per user of the connection, and the connection
            // closes only once both are disposed.
            Assert.Same(transaction.DbConnection, second.DbConnection);
            var lifetimes = unity.Resolve<SharedConnectionProvider>().DbConnectionLifetimes.ToArray();
            Assert.Equal(2, lifetimes.Length);
            lifetimes[0].Dispose();
            Assert.False(second.ConnectionClosed);
            lifetimes[1].Dispose();
            Assert.True(second.ConnectionClosed);
        }

        [Fact]
        public void ManagersCommitOutsideAndWithinARequestAndRunContinuationsAfterTheCommit()
        {
            var outside = unity.Resolve<OrdersManager>();
            outside.Open();
            outside.BeginTransaction();
            Insert(outside.Transaction, 1);
            outside.commitAllChanges();
            Assert.Equal(1, Count());

            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            new HttpTransactionCache().InitTransactionCache();
            var root = unity.Resolve<OrdersManager>();
            root.Open();
            var nested = unity.Resolve<LinesManager>();
            nested.Join(root);
            Assert.Same(root.Transaction, nested.Transaction);
            Assert.True(nested.ContainsManager(typeof(OrdersManager)));
            Assert.Same(root, TransactionContext.RootTransactionManager);
            Assert.Equal("<br>Name is required", Assert.Throws<Validation.ValidationFailureException>(() => nested.DB_Save(new Order())).Message);
            // A null portal hides the root, a portal over the nested manager shows it again, and
            // leaving each restores the outer state.
            using (new TransactionCachePortal(null))
            {
                Assert.Null(TransactionContext.RootTransactionManager);
                using (new TransactionCachePortal(nested))
                    Assert.Same(root, TransactionContext.RootTransactionManager);
                Assert.Null(TransactionContext.RootTransactionManager);
            }
            Assert.Same(root, TransactionContext.RootTransactionManager);

            root.BeginTransaction();
            Insert(nested.Transaction, 2);
            long counted = 0;
            // The continuation waits for the root: the nested commit writes nothing yet, so
            // counted stays 0, then reads 2 after the root commits.
            nested.ContinueAfterTransaction(state => counted = Count());
            nested.commitAllChanges();
            Assert.Equal(1, Count());
            Assert.Equal(0, counted);
            root.commitAllChanges();
            Assert.Equal(2, counted);
            Assert.Null(TransactionContext.RootTransactionManager);

            var retried = unity.Resolve<OrdersManager>();
            retried.Open();
            retried.BeginTransaction();
            // Registered before a rollback, this continuation does not run on the later commit, so
            // counted stays 2.
            retried.ContinueAfterTransaction(state => counted = 0);
            retried.Transaction.Rollback();
            retried.BeginTransaction();
            retried.commitAllChanges();
            Assert.Equal(2, counted);

            var abandoned = unity.Resolve<OrdersManager>();
            abandoned.Open();
            abandoned.BeginTransaction();
            Insert(abandoned.Transaction, 3);
            // Disposing with an open transaction drops the insert of 3.
            abandoned.Dispose();
            Assert.Equal(2, Count());
        }

        [Fact]
        public void HostContextCacheHoldsOneRootAndRollsBackWhatWasLeftOpen()
        {
            // Set up as SoleThread does for its threads (its ETW activity scope throws under Mono).
            using (var host = new TransactionHostContext(null))
            {
                TransactionHostContext.Current = host;
                var committed = unity.Resolve<OrdersManager>();
                committed.Open();
                Assert.Same(committed, TransactionContext.RootTransactionManager);
                // A second root in the same host context throws.
                Assert.Throws<Exception>(() => unity.Resolve<OrdersManager>().Open());
                committed.BeginTransaction();
                Insert(committed.Transaction, 1);
                committed.commitAllChanges();

                var left = unity.Resolve<OrdersManager>();
                left.Open();
                Assert.Same(left, TransactionContext.RootTransactionManager);
                left.BeginTransaction();
                Insert(left.Transaction, 2);
            }
            // Leaving the using block clears Current and rolls back the insert left open, so only
            // one row remains.
            Assert.Null(TransactionHostContext.Current);
            Assert.Equal(1, Count());
        }
    }
}
