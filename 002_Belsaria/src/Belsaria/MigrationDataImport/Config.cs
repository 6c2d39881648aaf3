/*
 * Process-wide static source and destination connection strings; the last assignment is what every
 * reader sees.
 */
namespace Belsaria.MigrationDataImport
{
    public class Config
    {
        public static string SourceConnectionString { get; set; }
        public static string DestinationConnectionString { get; set; }
    }
}
