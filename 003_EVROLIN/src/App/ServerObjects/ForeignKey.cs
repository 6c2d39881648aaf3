namespace EVROLIN.App.ServerObjects
{
    /// <summary>
    /// Внешний ключ бд
    /// </summary>
    public class ForeignKey : IForeignKey
    {
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Ссылочная таблица
        /// </summary>
        public string ReferencedTable { get; set; }
        /// <summary>
        /// Сылочный ключ
        /// </summary>
        public string ReferencedKey { get; set; }
        /// <summary>
        /// Каскадное удаление
        /// </summary>
        public bool DeleteCascade { get; set; }
    }
}
