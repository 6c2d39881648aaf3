/*
 * Adds a parameter by name and value to a provider-specific parameter collection. It casts the
 * collection to SqlParameterCollection or NpgsqlParameterCollection according to the provider
 * configured for the given database, which is the main one by default.
 */
using Npgsql;
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace Belsaria.Infrastructure.Configuration
{
    public static class DbParameterExtensions
    {
        public static DbParameter AddWithValue(this DbParameterCollection dbParameters, string parameterName, object value, Belsaria.Configuration.DbConnectionName connectionName = Belsaria.Configuration.DbConnectionName.Db)
        {
            var providerName = Belsaria.Configuration.DbFactory.GetProviderName(connectionName);
            // The collection must belong to a command of that same provider, or the cast throws
            // InvalidCastException.
            if (providerName == Belsaria.Configuration.DbConfiguration.SqlProviderName)
            {
                return ((SqlParameterCollection)dbParameters).AddWithValue(parameterName, value);
            } 
            else if (providerName == Belsaria.Configuration.DbConfiguration.NpgsqlProviderName)
            {
                return ((NpgsqlParameterCollection)dbParameters).AddWithValue(parameterName, value);
            } 
            else
            {
                throw new NotImplementedException($"Не реализованы настройки для провайдера {providerName} или не инициализированы настройки в DbConfiguration");
            }
        }
    }
}
