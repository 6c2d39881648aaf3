/*
 * Exercises the database layer against a live local PostgreSQL server. It covers provider
 * switching through the static DbConfiguration settings, the connections, parameters, commands and
 * EF Core contexts that DbFactory and UseDbProvider build from them, BulkCopy into a table guarded
 * by a rejecting trigger, and DirectoryPropertyValidator over classifier items stored through
 * ClassifierContext. The provider settings are process-wide static state, so each test sets the
 * provider and connection string it needs before building anything.
 * ProviderSettingsBuildConnectionsCommandsAndContexts ends with the connection string reset to
 * null. Tables are created under random names and dropped in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Belsaria.Configuration;
using Belsaria.Infrastructure.Configuration;
using Belsaria.Infrastructure.MigrationDataImport;
using Belsaria.Model;
using Belsaria.Model.Properties.Validators;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Npgsql;
using NpgsqlTypes;
using Resources;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Empty entity used only as the type argument of the generic classifier, property and value
    /// types.
    /// </summary>
    public class Issue
    {
    }

    /// <summary>The web application's classifier items of issues, in a table of this run.</summary>
    public class ClassifierContext : DbContext
    {
        /// <summary>
        /// A fresh name per process, so leftover tables from earlier runs never clash. Because it
        /// is static, every ClassifierContext in the process maps to the same table, which the
        /// directory test drops at its end.
        /// </summary>
        public static readonly string Table = "belsaria_items_" + Guid.NewGuid().ToString("N");

        public ClassifierContext(DbContextOptions options) : base(options)
        {
        }

        /// <summary>
        /// Only the classifier item is mapped, so CreateTables builds a single table. The ignored
        /// navigations keep EF from pulling the property and value types into the model.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder) => modelBuilder.Entity<PropertyClassifierItem<Issue>>(item =>
        {
            item.ToTable(Table);
            item.Ignore(q => q.Property);
            item.Ignore(q => q.ItemValues);
            item.Ignore(q => q.Ancestors);
            item.Ignore(q => q.Descendants);
            // The self-reference through ParentId lets SaveChanges store a child whose Parent is
            // set in memory, as the leaf in the directory test is.
            item.HasMany(q => q.Children).WithOne(q => q.Parent).HasForeignKey(q => q.ParentId);
        });
    }

    /// <summary>
    /// 002's database provider settings, ADO.NET factory, bulk copy and the directory check, on
    /// the PostgreSQL at 127.0.0.1 (SQL Server objects are built, not connected).
    /// </summary>
    public class BelsariaDatabaseTests
    {
        const string Postgres = "Host=127.0.0.1;Username=postgres;Password=postgres;Database=postgres";

        /// <summary>
        /// Returns the first column of the first row, or null for statements without a result set,
        /// so it serves both the DDL and the checking queries.
        /// </summary>
        static object Execute(DbConnection connection, string sql)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// A null connection string makes UseDbProvider fall back to the one stored in
        /// DbConfiguration, which is how the later contexts reach PostgreSQL.
        /// </summary>
        static DbContextOptions Options(string connectionString = null, int commandTimeout = 4000)
        {
            var builder = new DbContextOptionsBuilder();
            builder.UseDbProvider(connectionString, commandTimeout);
            return builder.Options;
        }

        [Fact]
        public void ProviderSettingsBuildConnectionsCommandsAndContexts()
        {
            // The provider choice is global and decides which ADO.NET types DbFactory returns
            // until it is changed again, so the steps below run in this order.
            DbConfiguration.SetDbProviderName(DbConfiguration.SqlProviderName);
            Assert.Equal("SQL Server", DbConfiguration.DbName);
            var sqlConnection = DbFactory.CreateDbConnection("Server=localhost;Database=db", 30);
            Assert.Equal("Server=localhost;Database=db", Assert.IsType<SqlConnection>(sqlConnection).ConnectionString);
            // The first parameter takes its type as an int-cast SqlDbType plus a size, the second
            // a DbType. The null value of the first is stored as DBNull.Value, as the next
            // assertion shows.
            var sqlParameters = new[] { DbFactory.CreateDbParameter("@a", null, (int)SqlDbType.NVarChar, 10), DbFactory.CreateDbParameter("@b", 2, DbType.Int32) };
            Assert.Equal(new object[] { SqlDbType.NVarChar, 10, DBNull.Value }, new object[] { ((SqlParameter)sqlParameters[0]).SqlDbType, sqlParameters[0].Size, sqlParameters[0].Value });
            // For SQL Server each parameter becomes a named argument, giving "exec p
            // @a=@a,@b=@b;".
            Assert.Equal("exec p @a=@a,@b=@b;", DbFactory.GetDbProcedureSql("p", sqlParameters));
            // A timeout of zero is kept as zero rather than replaced by the default.
            var sqlCommand = DbFactory.CreateDbCommand("p", sqlConnection, sqlParameters, commandTimeout: 0);
            Assert.Equal(0, sqlCommand.CommandTimeout);
            // The command's collection is the provider's own, so AddWithValue returns a
            // SqlParameter and the count grows from two to three.
            Assert.IsType<SqlParameter>(sqlCommand.Parameters.AddWithValue("@c", 3));
            Assert.Equal(3, sqlCommand.Parameters.Count);
            using (var context = new DbContext(Options("Server=localhost")))
                Assert.True(context.Database.IsSqlServer());

            // An unknown provider name yields an empty DbName, and creating a connection for it
            // throws NotImplementedException.
            DbConfiguration.SetDbProviderName("Oracle");
            Assert.Equal("", DbConfiguration.DbName);
            Assert.Throws<NotImplementedException>(() => DbFactory.CreateDbConnection("Server=localhost"));

            DbConfiguration.SetDbProviderName(DbConfiguration.NpgsqlProviderName);
            DbConfiguration.SetDbConnectionString(Postgres);
            Assert.Equal("PostgreSQL", DbConfiguration.DbName);
            // Without a connection string argument the one set just above is used. The timeout
            // lands on NpgsqlConnection.CommandTimeout.
            using (var connection = DbFactory.CreateDbConnection(commandTimeout: 30))
            {
                Assert.Equal(30, Assert.IsType<NpgsqlConnection>(connection).CommandTimeout);
                connection.Open();
                // Npgsql parameter names carry no "@" prefix while the SQL text still refers to @a
                // and @b.
                var parameters = new[] { DbFactory.CreateDbParameter("a", 40, (int)NpgsqlDbType.Integer) };
                var command = DbFactory.CreateDbCommand("select @a + @b", connection, parameters);
                command.Parameters.AddWithValue("b", 2);
                // With no timeout argument the command gets DbFactory's default.
                Assert.Equal(DbFactory.CommandTimeout, command.CommandTimeout);
                // The server computes 40 + 2 and returns 42 as an int.
                Assert.Equal(42, command.ExecuteScalar());
                // For PostgreSQL the procedure SQL lists the parameter names positionally: "call
                // p(a,b);".
                Assert.Equal("call p(a,b);", DbFactory.GetDbProcedureSql("p", command.Parameters.Cast<DbParameter>().ToArray()));
            }
            // The bus database has its own provider and connection string, separate from the main
            // ones.
            DbConfiguration.SetDbBusProviderName(DbConfiguration.NpgsqlProviderName);
            DbConfiguration.SetDbBusConnectionString(Postgres);
            Assert.IsType<NpgsqlConnection>(DbFactory.CreateBusDbConnection());

            // The timeout passed to UseDbProvider reaches EF Core as the context's command
            // timeout.
            using (var context = new DbContext(Options(commandTimeout: 60)))
            {
                Assert.Equal(60, context.Database.GetCommandTimeout());
                context.Database.OpenConnection();
                Assert.Equal(ConnectionState.Open, Assert.IsType<NpgsqlConnection>(context.Database.GetDbConnection()).State);
            }
            // With no stored connection string, UseDbProvider called without arguments throws
            // ArgumentNullException. The global setting stays null afterwards, so other tests set
            // it again themselves.
            DbConfiguration.SetDbConnectionString(null);
            Assert.Throws<ArgumentNullException>(() => new DbContextOptionsBuilder().UseDbProvider());
        }

        [Fact]
        public void BulkCopyFillsATableWithItsTriggersOffAndOnAgain()
        {
            // A random name so concurrent or repeated runs never touch each other's table.
            var table = "belsaria_copy_" + Guid.NewGuid().ToString("N");
            var columns = new[] { ("id", NpgsqlDbType.Integer), ("name", NpgsqlDbType.Text) };
            using (var target = new NpgsqlConnection(Postgres))
            using (var source = new NpgsqlConnection(Postgres))
            {
                target.Open();
                source.Open();
                // The trigger function raises an exception for every inserted row. A bulk copy
                // that succeeds therefore shows the triggers were off during the copy.
                Execute(target, $"create table {table} (id int, name text); create function {table}_f() returns trigger language plpgsql as $$ begin raise exception 'trigger ran'; end $$; "
                    + $"create trigger {table}_t before insert on {table} for each row execute function {table}_f()");
                try
                {
                    // Rows are object arrays in the order of the column list. A null value is
                    // written as SQL NULL.
                    BulkCopy.PostgreSQLBulkCopy("public", table, columns, new List<object[]> { new object[] { 1, "a" }, new object[] { 2, null } }, target);
                    // This overload reads the rows of a query on the source connection and writes
                    // them into the target table.
                    BulkCopy.PostgreSQLBulkCopy("public", table, columns, new NpgsqlCommand("select 3, 'c'", source), target);
                    // "x" cannot go into the integer id column. The check at the next step shows
                    // that none of this batch was stored.
                    Assert.ThrowsAny<InvalidCastException>(() => BulkCopy.PostgreSQLBulkCopy("public", table, columns, new List<object[]> { new object[] { "x", "d" } }, target));
                    // Rows are joined in id order, and coalesce turns row 2's NULL name into an
                    // empty string, giving "1 a,2 ,3 c".
                    Assert.Equal("1 a,2 ,3 c", Execute(target, $"select string_agg(id || ' ' || coalesce(name, ''), ',' order by id) from {table}"));
                    // A plain insert fires the trigger again, so the triggers were switched back
                    // on after each copy, the failed one included.
                    Assert.Contains("trigger ran", Assert.Throws<PostgresException>(() => Execute(target, $"insert into {table} values (4, 'e')")).Message);
                }
                finally
                {
                    // Runs even when an assertion fails, so neither the table nor its trigger
                    // function outlives the test.
                    Execute(target, $"drop table {table}; drop function {table}_f()");
                }
            }
        }

        [Fact]
        public void DirectoryValuesAreCheckedAgainstStoredItems()
        {
            // Sets the provider and connection string itself, because another test leaves the
            // connection string null.
            DbConfiguration.SetDbProviderName(DbConfiguration.NpgsqlProviderName);
            DbConfiguration.SetDbConnectionString(Postgres);
            var root = new PropertyClassifierItem<Issue> { Id = Guid.NewGuid(), Name = "root", IsRoot = true };
            var leaf = new PropertyClassifierItem<Issue> { Id = Guid.NewGuid(), Name = "leaf", Parent = root };
            // A hierarchical directory property that does not allow non-leaf nodes, the setting
            // the first checks depend on.
            var property = new Property<Issue> { Id = Guid.NewGuid(), Type = PropertyType.Directory, IsHierarchical = true };
            using (var context = new ClassifierContext(Options()))
            {
                // Creates the model's table inside the existing database.
                context.GetService<IRelationalDatabaseCreator>().CreateTables();
                try
                {
                    context.AddRange(root, leaf);
                    context.SaveChanges();
                    // Wraps the given item id as the value of the property and returns only the
                    // error texts.
                    string[] Errors(Guid id) => DirectoryPropertyValidator.ValidateDirectoryValues(context, new PropertyValue<Issue>(Guid.NewGuid(), property, Guid.NewGuid(), id)).Select(e => e.Text).ToArray();

                    Assert.Empty(Errors(leaf.Id));
                    // The root has a child, so choosing it is refused while the property is
                    // hierarchical and non-leaf nodes are disallowed.
                    Assert.Equal(new[] { SL_Errors.CannotSelectNodeValuesInRequisite }, Errors(root.Id));
                    // An id with no stored item gives the not-found error.
                    Assert.Equal(new[] { SL_Errors.ClassifierValueByIdNotFound }, Errors(Guid.NewGuid()));
                    // Either allowing non-leaf nodes or turning hierarchy off lifts the
                    // restriction on the root.
                    property.AllowSelectNonLeafNodes = true;
                    Assert.Empty(Errors(root.Id));
                    property.AllowSelectNonLeafNodes = false;
                    property.IsHierarchical = false;
                    Assert.Empty(Errors(root.Id));
                }
                finally
                {
                    // Dropped through raw SQL because the name is only known at run time.
                    context.Database.ExecuteSqlRaw("drop table " + ClassifierContext.Table);
                }
            }
        }
    }
}
