/*
 * Extension methods that read bus settings from .NET configuration. The transport type comes from
 * the "BusTransportType" app setting, parsed case-insensitively, with SqlServer as the fallback.
 * The bus database's connection string and provider name come from the connection string entry
 * named by DbConfiguration.DbBusConnectionStringName.
 */
using System.Configuration;
using System.Collections.Specialized;
using System;

namespace Belsaria.Bus
{
    public static class BusConfigExtensions
    {
        public const string BusTransportTypeKey = "BusTransportType";

        public static TransportType GetTransportType(this AppSettingsSection appSettingsSection)
        {
            // A missing key gives null through the null-conditional, and ParseTransportType turns
            // that into the SqlServer default instead of throwing.
            var configTransportTypeValue = appSettingsSection.Settings[BusConfigExtensions.BusTransportTypeKey]?.Value;
            return ParseTransportType(configTransportTypeValue);
        }

        public static TransportType GetTransportType(this NameValueCollection appSettings)
        {
            var configTransportTypeValue = appSettings[BusConfigExtensions.BusTransportTypeKey];
            TransportType transportType;
            // Parses the same way as ParseTransportType: "sqlserver" in any letter case matches
            // SqlServer, while null, empty or unparseable text falls back to SqlServer.
            if (!Enum.TryParse(configTransportTypeValue, ignoreCase: true, out transportType))
            {
                transportType = TransportType.SqlServer;
            }
            return transportType;
        }

        public static string GetBusDbConnectionString(this ConnectionStringsSection connectionStringsSection)
        {
            return connectionStringsSection.ConnectionStrings.GetBusDbConnectionString();
        }

        public static string GetBusDbProviderNameString(this ConnectionStringsSection connectionStringsSection)
        {
            return connectionStringsSection.ConnectionStrings.GetBusDbProviderNameString();
        }

        public static string GetBusDbConnectionString(this ConnectionStringSettingsCollection connectionStrings)
        {
            // The collection indexer returns null for a missing entry, so the entry must exist in
            // configuration or reading ConnectionString throws NullReferenceException.
            return connectionStrings[Belsaria.Configuration.DbConfiguration.DbBusConnectionStringName].ConnectionString;
        }

        public static string GetBusDbProviderNameString(this ConnectionStringSettingsCollection connectionStrings)
        {
            return connectionStrings[Belsaria.Configuration.DbConfiguration.DbBusConnectionStringName].ProviderName;
        }

        private static TransportType ParseTransportType(string configTransportTypeValue)
        {
            TransportType transportType;
            if (!Enum.TryParse(configTransportTypeValue, ignoreCase: true, out transportType))
            {
                transportType = TransportType.SqlServer;
            }
            return transportType;
        }
    }
}
