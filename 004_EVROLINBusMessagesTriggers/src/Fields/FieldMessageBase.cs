using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields
{
    /// <summary>
    /// Базовое сообщение об изменении реквизита
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "FieldMessageBaseDescription")]
    public abstract class FieldMessageBase
    {
        /// <summary>
        /// Идентификатор записи-значения
        /// </summary>
        public Guid ValueDirectoryRecordId { get; set; }

        /// <summary>
        /// Идентификатор записи реквизита
        /// </summary>
        public Guid ValueDirectoryFieldId { get; set; }

        /// <summary>
        /// Тип данных значения реквизита в НСИ БД
        /// </summary>
        public DbDataType ValueDbDataType { get; set; }

        /// <summary>
        /// Идентификатор типа реквизита
        /// </summary>
        public Guid FieldId { get; set; }

        /// <summary>
        /// Имя типа реквизита
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// Тип данных реквизита
        /// </summary>
        public FieldDataType FieldDataType { get; set; }

        /// <summary>
        /// Формат данных реквивзита
        /// </summary>
        public FieldDataFormat? FieldDataFormat { get; set; }

        /// <summary>
        /// Идентификатор справочника
        /// </summary>
        public Guid? DirectoryTemplateId { get; set; }

        /// <summary>
        /// Признак реквизита-множества
        /// </summary>
        public bool AllowMultipleValues { get; set; }
    }
}
