/*
 * Creates provider-neutral ADO.NET objects for the main, cubes and bus databases: connections,
 * commands, parameters and stored-procedure call text. Each method maps the DbConnectionName to
 * the provider name and connection string stored in DbConfiguration. It then picks
 * SqlClientFactory or NpgsqlFactory from that name and throws NotImplementedException for any
 * other provider, including an unset one. The public Db and BusDb shorthands only fix the
 * connection name, so DbConfiguration must be filled first.
 */
using Npgsql;
using EVROLIN.Localizations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

namespace Belsaria.Configuration
{
    public static class DbFactory
    {
        /// <summary>
        /// Default command timeout in seconds, used by CreateCommand when no value is given and by
        /// DbConfiguration.UseDbProvider.
        /// </summary>
        public const int CommandTimeout = 4000;
        /// <summary>
        /// This commandTimeout only reaches the connection string, and only for PostgreSQL; see
        /// SetCommandTimeout.
        /// </summary>
        public static DbConnection CreateDbConnection(string connectionString = null, int? commandTimeout = null) => 
            CreateConnection(DbConnectionName.Db, connectionString, commandTimeout);
        public static DbCommand CreateDbCommand(string sql, DbConnection connection, IEnumerable<DbParameter> commandParameters = null, DbTransaction dbTransaction = null, int? commandTimeout = null) => 
            CreateCommand(DbConnectionName.Db, sql, connection, commandParameters, dbTransaction, commandTimeout);
        public static string GetDbProcedureSql(string procedureName, DbParameter[] dbParameters = null) => 
            GetProcedureSql(DbConnectionName.Db, procedureName, dbParameters);
        public static DbParameter CreateDbParameter(string name, object value, int providerDbType, int? size = null, ParameterDirection? direction = null, bool? isNullable = null) => 
            CreateParameter(DbConnectionName.Db, name, value, providerDbType, size, direction, isNullable);
        public static DbParameter CreateDbParameter(string name, object value, DbType dbType, int? size = null, ParameterDirection? direction = null, bool? isNullable = null) => 
            CreateParameter(DbConnectionName.Db, name, value, dbType, size, direction, isNullable);

        /// <summary>
        /// Takes no timeout, so bus connections keep whatever timeout their connection string
        /// already holds.
        /// </summary>
        public static DbConnection CreateBusDbConnection(string connectionString = null) => 
            CreateConnection(DbConnectionName.BusDb, connectionString);
        public static DbCommand CreateBusDbCommand(string sql, DbConnection connection, IEnumerable<DbParameter> commandParameters = null, DbTransaction dbTransaction = null, int? commandTimeout = null) =>
            CreateCommand(DbConnectionName.BusDb, sql, connection, commandParameters, dbTransaction, commandTimeout);

        /// <summary>
        /// An extension, so callers can write connectionName.GetProviderName(); an enum value
        /// outside the three handled names throws ArgumentException.
        /// </summary>
        public static string GetProviderName(this DbConnectionName connectionName)
        {
            return connectionName switch
            {
                DbConnectionName.BusDb => DbConfiguration.DbBusProviderName,
                DbConnectionName.DbCubes => DbConfiguration.DbCubesProviderName,
                DbConnectionName.Db => DbConfiguration.DbProviderName,
                _ => throw new ArgumentException($"{nameof(DbConnectionName)}.{connectionName} не поддерживаеться")
            };
        }
        /// <summary>
        /// Returns null for a database whose Set method was never called; CreateConnection turns
        /// that into ArgumentNullException.
        /// </summary>
        private static string GetConnectionString(DbConnectionName connectionName)
        {
            return connectionName switch
            {
                DbConnectionName.BusDb => DbConfiguration.DbBusConnectionString,
                DbConnectionName.DbCubes => DbConfiguration.DbCubesConnectionString,
                DbConnectionName.Db => DbConfiguration.DbConnectionString,
                _ => throw new ArgumentException($"{nameof(DbConnectionName)}.{connectionName} не поддерживаеться")
            };
        }
        private static DbProviderFactory GetProviderFactory(DbConnectionName connectionName)
        {
            var providerName = GetProviderName(connectionName);

            if (providerName == DbConfiguration.SqlProviderName)
            {
                return SqlClientFactory.Instance;
            }
            else if (providerName == DbConfiguration.NpgsqlProviderName)
            {
                return NpgsqlFactory.Instance;
            }
            else
            {
                throw new NotImplementedException($"Не реализованы настройки для провайдера {providerName} или не инициализированы настройки в DbConfiguration");
            }
        }
        public static DbConnection CreateConnection(DbConnectionName connectionName, string connectionString = null, int? commandTimeout = null)
        {
            // An explicit connection string replaces only the configured text; the provider is
            // still chosen by connectionName.
            connectionString = connectionString ?? GetConnectionString(connectionName);
            if (connectionString == null)
            {
                // The exception's parameter name names the DbConfiguration property left unset,
                // e.g. DbBusConnectionString for BusDb.
                var configurationStringName = connectionName switch
                {
                    DbConnectionName.DbCubes => nameof(DbConfiguration.DbCubesConnectionString),
                    DbConnectionName.BusDb => nameof(DbConfiguration.DbBusConnectionString),
                    DbConnectionName.Db => nameof(DbConfiguration.DbConnectionString),
                    _ => string.Empty
                };
                throw new ArgumentNullException(configurationStringName , "Не инициализированы настройки в DbConfiguration");
            }
            var providerFactory = GetProviderFactory(connectionName);
            var connection = providerFactory.CreateConnection();
            // The timeout written into the connection string becomes the default only for commands
            // not built by CreateCommand, which always sets its own timeout.
            connectionString = SetCommandTimeout(connectionName, connectionString, commandTimeout);
            connection.ConnectionString = connectionString;
            return connection;
        }
        private static string SetCommandTimeout(DbConnectionName connectionName, string connectionString, int? commandTimeout = null)
        {
            // A null timeout leaves the connection string unchanged for every provider.
            if (!commandTimeout.HasValue)
            {
                return connectionString;
            }

            var providerName = GetProviderName(connectionName);

            // A SQL Server connection string passes through unchanged, whatever timeout is
            // requested.
            if (providerName == DbConfiguration.SqlProviderName)
            {
                return connectionString;
            }
            else if (providerName == DbConfiguration.NpgsqlProviderName)
            {
                // The builder parses the string, sets its command timeout setting in seconds and
                // serializes it again, e.g. a value of 60 adds or replaces that setting.
                var builder = new NpgsqlConnectionStringBuilder(connectionString)
                {
                    CommandTimeout = commandTimeout.Value
                };
                return builder.ConnectionString;
            }
            else
            {
                throw new NotImplementedException($"Не реализованы настройки для провайдера {providerName} или не инициализированы настройки в DbConfiguration");
            }
        }
        private static DbCommand CreateCommand(DbConnectionName connectionName, string sql, DbConnection connection, IEnumerable<DbParameter> commandParameters = null, DbTransaction dbTransaction = null, int? commandTimeout = null)
        {
            var providerFactory = GetProviderFactory(connectionName);
            var cmd = providerFactory.CreateCommand();
            cmd.Connection = connection;
            // An explicit timeout wins; otherwise 4000 seconds is used, not the provider's own
            // default of 30.
            cmd.CommandTimeout = commandTimeout ?? CommandTimeout;
            // A transaction is assigned only when given, so the command otherwise runs outside any
            // transaction object.
            if (dbTransaction != null)
            {
                cmd.Transaction = dbTransaction;
            }
            cmd.CommandText = sql;
            commandParameters = commandParameters ?? Enumerable.Empty<DbParameter>();
            // Parameters are added as they are, so they must come from the same provider, e.g.
            // made by CreateDbParameter for the same connection name; null adds nothing.
            foreach (var param in commandParameters)
            {
                cmd.Parameters.Add(param);
            }
            return cmd;
        }
        /// <summary>
        /// Builds call text from parameter names only; the values travel separately in the
        /// command's parameters.
        /// </summary>
        private static string GetProcedureSql(DbConnectionName connectionName, string procedureName, DbParameter[] dbParameters = null)
        {
            dbParameters = dbParameters ?? Array.Empty<DbParameter>();
            var providerName = GetProviderName(connectionName);

            if (providerName == DbConfiguration.SqlProviderName)
            {
                // For parameters @a and @b on procedure p this gives "exec p @a=@a,@b=@b;"; with
                // none it gives "exec p ;".
                var paremetersValue = string.Join(",", dbParameters.Select(q => q.ParameterName + "=" + q.ParameterName));
                return "exec " + procedureName + " " + paremetersValue + ";";
            }
            else if (providerName == DbConfiguration.NpgsqlProviderName)
            {
                // For the same parameters this gives "call p(@a,@b);"; with none it gives "call
                // p();".
                var paremetersValue = string.Join(",", dbParameters.Select(q => q.ParameterName));
                return "call " + procedureName + "(" + paremetersValue + ");";
            }
            else
            {
                throw new NotImplementedException($"Не реализованы настройки для провайдера {providerName} или не инициализированы настройки в DbConfiguration");
            }
        }
        private static DbParameter CreateParameter(DbConnectionName connectionName, string name, object value, int providerDbType, int? size = null, ParameterDirection? direction = null, bool? isNullable = null)
        {
            var providerFactory = GetProviderFactory(connectionName);
            var dbParameter = providerFactory.CreateParameter();
            var providerName = GetProviderName(connectionName);

            // Null becomes DBNull.Value so the provider sends SQL NULL.
            value = value == null ? DBNull.Value : value;
            dbParameter.ParameterName = name;
            // providerDbType is cast straight to SqlDbType or NpgsqlDbType, so the int must be a
            // value of the configured provider's enum; the same number means different types on
            // each provider.
            if (providerName == DbConfiguration.SqlProviderName)
            {
                ((SqlParameter)dbParameter).SqlDbType = (SqlDbType)providerDbType;
                ((SqlParameter)dbParameter).SqlValue = value;
            }
            else if (providerName == DbConfiguration.NpgsqlProviderName)
            {
                ((NpgsqlParameter)dbParameter).NpgsqlDbType = (NpgsqlTypes.NpgsqlDbType)providerDbType;
                ((NpgsqlParameter)dbParameter).NpgsqlValue = value;
            }
            else
            {
                throw new NotImplementedException($"Не реализованы настройки для провайдера {providerName} или не инициализированы настройки в DbConfiguration");
            }
            // Size, Direction and IsNullable are set only when given, so the provider defaults
            // stay otherwise.
            if (size != null)
            {
                dbParameter.Size = size.Value;
            }
            if (direction != null)
            {
                dbParameter.Direction = direction.Value;
            }
            if (isNullable != null)
            {
                dbParameter.IsNullable = isNullable.Value;
            }
            return dbParameter;
        }
        /// <summary>
        /// Provider-neutral overload: the common DbType is set on the parameter and the provider
        /// maps it to its own type, so one call works on either database.
        /// </summary>
        private static DbParameter CreateParameter(DbConnectionName connectionName, string name, object value, DbType dbType, int? size = null, ParameterDirection? direction = null, bool? isNullable = null)
        {
            var providerFactory = GetProviderFactory(connectionName);
            var dbParameter = providerFactory.CreateParameter();

            dbParameter.ParameterName = name;

            dbParameter.Value = value == null ? DBNull.Value : value;
            dbParameter.DbType = dbType;


            if (size != null)
            {
                dbParameter.Size = size.Value;
            }
            if (direction != null)
            {
                dbParameter.Direction = direction.Value;
            }
            if (isNullable != null)
            {
                dbParameter.IsNullable = isNullable.Value;
            }
            return dbParameter;
        }
    }
}
