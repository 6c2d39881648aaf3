namespace Belsaria.Settings
{
    /// <summary>
    /// Провайдер доступа к настройкам
    /// </summary>
    public interface ISettingsProvider
    {
        /// <summary>
        /// Признак разрешения работы с Office365
        /// </summary>
        bool IsEnabledOffice365 { get; }

        /// <summary>
        /// personId is optional and passed as a string, not a Guid.
        /// </summary>
        string GetValue(string key, string personId = null);
    }
}
