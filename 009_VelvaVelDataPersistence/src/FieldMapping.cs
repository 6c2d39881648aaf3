using System;

namespace VelvaVel.Data.Persistence
{
    /// <summary>
    /// Класс описывающий отображение атрибута класса в БД
    /// </summary>
    public sealed class FieldMapping
    {
        #region Constructor

        /// <summary>
        /// Plain bag of settings read from one field node of a mapping file.
        /// </summary>
        public FieldMapping() : base()
        {
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Возвращает или задаёт автоматическое свойство ColumnName
        /// </summary>
        public string ColumnName { get; set; }

        /// <summary>
        /// Возвращает или задаёт автоматическое свойство FieldName
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// Является ли поле идентификатором объекта в нативном формате.
        /// Такие поля будут преобразовываться из строк в объект Guid 
        /// перед труизацией 
        /// </summary>
        public bool NativeUID { get; set; }

        /// <summary>
        /// Тип данных поля
        /// </summary>
        public Type FieldType { get; set; }

        #endregion Properties
    }
}
