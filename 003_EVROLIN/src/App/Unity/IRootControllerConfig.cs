namespace EVROLIN.App.Unity {
    /// <summary>
    /// Маркер того, что этот контроллер — корневой для своего фасада. Регистрируется LoadDesignPatterns.OnBootstrapped()
    /// </summary>
    public interface IRootControllerConfig {
        /// <summary>
        /// Вызывается при старте приложения
        /// </summary>
        void MarkAsRoot();
    }
}
