namespace Belsaria.Model
{
    /// <summary>
    /// Byte-backed with no zero member, so default(PropertyType) matches no named type. Treat 0 as
    /// unset when reading values.
    /// </summary>
    public enum PropertyType : byte
    {
        /// <summary>
        /// Текстовый тип
        /// </summary>
        String = 1,

        /// <summary>
        /// Числовой тип
        /// </summary>
        Numeric = 2,

        /// <summary>
        /// Тип справочника
        /// </summary>
        Directory = 3,

        /// <summary>
        /// Тип даты
        /// </summary>
        Date = 4,

        /// <summary>
        /// Булевый тип
        /// </summary>
        Boolean = 5,

        /// <summary>
        /// Тип адреса
        /// </summary>
        Address = 6,

        /// <summary>
        /// Тип документа
        /// </summary>
        Document = 7,

        /// <summary>
        /// Тип форматированного текста
        /// </summary>
        Html = 8,

        /// <summary>
        /// Тип формулы
        /// </summary>
        Formula = 9,

        /// <summary>
        /// Тип счетчика
        /// </summary>
        Counter = 10
    }
}
