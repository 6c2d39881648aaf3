/*
 * Finds and opens the client configuration file once and reads a flag from it. Path chooses the
 * file, Configuration opens it on first access and keeps it in a static field, and AppSettings and
 * IsUseOldLogFormat read through that cached copy.
 */
using System.Configuration;
using EVROLIN.Utils;

namespace Config {
    /// <summary>
    /// Клиентская конфигурация: файл из appSettings "ClientConfigPath" приложения, иначе client.config,
    /// найденный ConfigUtils.FindLocation. Без файла конфигурация пуста.
    /// </summary>
    public static class ClientConfig {
        public const string FileName = "client.config";

        static Configuration configuration;

        public static string Path {
            // MapFile is used when the ClientConfigPath setting is absent and FindLocation returns
            // null.
            get { return ConfigurationManager.AppSettings["ClientConfigPath"] ?? ConfigUtils.FindLocation(FileName) ?? ConfigUtils.MapFile(FileName); }
        }

        public static Configuration Configuration {
            get {
                // Path is read only on this first access, so a later change to it does not reopen
                // the file.
                return configuration ?? (configuration = ConfigurationManager.OpenMappedExeConfiguration(
                    new ExeConfigurationFileMap { ExeConfigFilename = Path }, ConfigurationUserLevel.None));
            }
        }

        public static AppSettingsSection AppSettings {
            get { return Configuration.AppSettings; }
        }

        /// <summary>
        /// appSettings "IsUseOldLogFormat" = true включает формат log4net.
        /// </summary>
        public static bool IsUseOldLogFormat {
            get {
                bool value;
                var setting = AppSettings.Settings["IsUseOldLogFormat"];
                // A missing key or a value bool.TryParse rejects gives false.
                return setting != null && bool.TryParse(setting.Value, out value) && value;
            }
        }
    }
}
