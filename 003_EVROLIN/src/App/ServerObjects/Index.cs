namespace EVROLIN.App.ServerObjects
{
    /// <summary>
    /// Индекс бд
    /// </summary>
    public class Index : IIndex
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Колонки индекса
        /// </summary>
        public string[] Columns { get; set; }
        /// <summary>
        /// Уникальность
        /// </summary>
        public bool IsUnique { get; set; }
        /// <summary>
        /// Кластерность
        /// </summary>
        public bool IsClustered { get; set; }
    }
}
