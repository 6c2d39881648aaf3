namespace Belsaria.Configuration
{
    /// <summary>
    /// Настройки для работы с пакетом данных
    /// </summary>
    public static class BatchConfiguration
    {
        /// <summary>
        /// Количество записей для выборки в одном запросе
        /// </summary>
        public const int SelectBatchSize = 500;

        /// <summary>
        /// Количество записей для обновления в одном запросе
        /// </summary>
        public const int UpdateBatchSize = 500;
        
        /// <summary>
        /// Количество записей для вставки в одном запросе
        /// </summary>
        public const int InsertBatchSize = 500;
        
        /// <summary>
        /// Количество записей для удаления в одном запросе
        /// </summary>
        public const int DeleteBatchSize = 500;
    }
}
