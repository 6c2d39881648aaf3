namespace Belsaria.Bus
{
    /// <summary>
    /// Перечисление типов транспорта Rebus шины
    /// </summary>
    public enum TransportType
    {
        /// <summary>
        /// InMemory is zero, so an unset TransportType means InMemory.
        /// </summary>
        InMemory,

        SqlServer,

        PostgreSql
    }
}
