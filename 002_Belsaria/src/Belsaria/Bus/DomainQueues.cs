namespace Belsaria.Bus
{
    /// <summary>
    /// Очереди доменного слоя системы Belsaria
    /// </summary>
    public static class DomainQueues
    {
        /// <summary>
        /// Упирающиеся в привязку шины событий
        /// </summary>
        public const string CommonEventsBusName = "Bus_CommonEventsInputQueue";

        /// <summary>
        /// Упирающиеся в привязку шины для web-приложения Belsaria
        /// </summary>
        public const string BelsariaWebBusName = "Bus_BelsariaWebInputQueue";

        /// <summary>
        /// Упирающиеся в привязку шины команд
        /// </summary>
        public const string CommandsBusName = "Bus_CommandsInputQueue";

        /// <summary>
        /// Очередь шыны команд для создания проблем из Web приложений
        /// </summary>
        public const string IssuesWebBusName = "Bus_IssuesWebInputQueue";
    }
}
