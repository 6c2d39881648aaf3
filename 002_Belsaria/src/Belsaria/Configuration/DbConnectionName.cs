using System.ComponentModel;

namespace Belsaria.Configuration
{
    /// <summary>
    /// Наименования строк подключений в конфигурационных файлах
    /// </summary>
    public enum DbConnectionName
    {
        /// <summary>
        /// Основная БД
        /// </summary>
        [Description("BelsariaDb")]
        Db,

        /// <summary>
        /// База данных, использующаяся для работы с кубами 
        /// </summary>
        [Description("BelsariaDbCubes")]
        DbCubes,

        /// <summary>
        /// База данных используемая шиной Rebus
        /// </summary>
        [Description("BelsariaBusDb")]
        BusDb,
    }
}
