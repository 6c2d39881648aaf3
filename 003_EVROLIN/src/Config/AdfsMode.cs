namespace Config {
    /// <summary>
    /// Режим работы ADFS: автоматически загружается сертификат по умолчанию из Adfs(Default) или создается подключение, по которому загружается сертификат принадлежащий подключению, с отпечатком ThumbPrint(Thumbprint)
    /// </summary>
    public enum AdfsMode {
        Default,
        Thumbprint
    }
}
