/*
 * Holds process-wide database settings in static properties for the main, cubes and bus databases,
 * filled at startup through the Set methods. UseDbProvider configures Entity Framework Core for
 * SQL Server or PostgreSQL from the main database's provider name. DbFactory reads the same
 * properties to choose ADO.NET factories, so the Set methods must run before either is used.
 */
using Microsoft.EntityFrameworkCore;
using Npgsql.EntityFrameworkCore.PostgreSQL.Infrastructure;
using System;

namespace Belsaria.Configuration
{
    public static class DbConfiguration
    {
        /// <summary>
        /// Names of the entries in the configuration's connection strings; BusConfigExtensions
        /// looks up DbBusConnectionStringName.
        /// </summary>
        public const string DbConnectionStringName = "db";
        public const string DbCubesConnectionStringName = "dbCubes";
        public const string DbBusConnectionStringName = "busDb";

        /// <summary>
        /// Compared by exact, case-sensitive string equality with the configured provider names;
        /// any other value makes UseDbProvider and DbFactory throw NotImplementedException.
        /// </summary>
        public const string SqlProviderName = "System.Data.SqlClient";
        public const string SqlDefaultSchema = "dbo";
        public const string NpgsqlProviderName = "Npgsql";
        public const string NpgsqlDefaultSchema = "public";

        public const string EFCoreSqliteProviderName = "Microsoft.EntityFrameworkCore.Sqlite";
        public const string EFCoreSqlServerProviderName = "Microsoft.EntityFrameworkCore.SqlServer";
        public const string EFCorePostgreSQLProviderName = "Npgsql.EntityFrameworkCore.PostgreSQL";

        /// <summary>
        /// Static with private setters, so every DbContext and connection in the process shares
        /// these values, and a later Set call affects every caller after it.
        /// </summary>
        public static string DbConnectionString { get; private set; }
        public static string DbProviderName { get; private set; }
        public static string DbCubesConnectionString { get; private set; }
        public static string DbCubesProviderName { get; private set; }
        public static string DbInitialCatalog { get; private set; }
        public static string DbCubesInitialCatalog { get; private set; }
        public static string DbBusConnectionString { get; private set; }
        public static string DbBusProviderName { get; private set; }
        public static string DbBusInitialCatalog { get; private set; }
        /// <summary>
        /// e.g. "Npgsql" gives "PostgreSQL", while an unset or unknown provider gives an empty
        /// string.
        /// </summary>
        public static string DbName
            => DbProviderName == SqlProviderName
            ? "SQL Server"
            : DbProviderName == NpgsqlProviderName
            ? "PostgreSQL"
            : string.Empty;

        public static void SetDbConnectionString(string dbConnectionString)
        {
            DbConnectionString = dbConnectionString;
        }
        public static void SetDbCubesConnectionString(string dbCubesConnectionString)
        {
            DbCubesConnectionString = dbCubesConnectionString;
        }
        public static void SetDbProviderName(string dbProviderName)
        {
            DbProviderName = dbProviderName;
        }
        public static void SetDbCubesProviderName(string dbCubesProviderName)
        {
            DbCubesProviderName = dbCubesProviderName; 
        }
        public static void SetDbInitialCatalog(string dbInitialCatalog)
        {
            DbInitialCatalog = dbInitialCatalog;
        }
        public static void SetDbCubesInitialCatalog(string dbCubesInitialCatalog)
        {
            DbCubesInitialCatalog = dbCubesInitialCatalog;
        }
        /// <summary>
        /// commandTimeout is in seconds.
        /// </summary>
        public static void UseDbProvider(this DbContextOptionsBuilder optionsBuilder, string connectionString = null, int commandTimeout = DbFactory.CommandTimeout)
        {
            // An explicit connection string wins over the configured main one; null for both means
            // the settings were never initialized.
            connectionString = connectionString ?? DbConnectionString;
            if (connectionString == null) {
                throw new ArgumentNullException(nameof(DbConnectionString), "Не инициализированы настройки в DbConfiguration");
            }

            // The provider always comes from DbProviderName, so a connection string passed in must
            // be for that same provider.
            if (DbProviderName == SqlProviderName)
            {
                optionsBuilder.UseSqlServer(
                    connectionString,
                    sqlServerOptionsBuilder => 
                    {
                        // Makes EF Core generate paging with ROW_NUMBER() instead of OFFSET/FETCH.
                        sqlServerOptionsBuilder.UseRowNumberForPaging(true);
                        // With the default DbFactory.CommandTimeout of 4000, a command may run
                        // about 66.7 minutes before EF Core aborts it.
                        sqlServerOptionsBuilder.CommandTimeout(commandTimeout);
                    }
                );
            }
            else if (DbProviderName == NpgsqlProviderName)
            {
                optionsBuilder.UseNpgsql(
                    connectionString,
                    npgsqlOptionsBuilder => 
                    {
                        npgsqlOptionsBuilder.CommandTimeout(commandTimeout);
                   }
                );
            }
            else
            {
                // Also reached when SetDbProviderName was never called, since null matches neither
                // provider name.
                throw new NotImplementedException($"Не реализованы настройки для провайдера {DbProviderName} или не инициализированы настройки в DbConfiguration");
            }
        }

        public static void SetDbBusConnectionString(string dbBusConnectionString)
        {
            DbBusConnectionString = dbBusConnectionString;
        }
        public static void SetDbBusProviderName(string dbBusProviderName)
        {
            DbBusProviderName = dbBusProviderName;
        }
        public static void SetDbBusInitialCatalog(string dbBusInitialCatalog)
        {
            DbBusInitialCatalog = dbBusInitialCatalog;
        }
    }
}
