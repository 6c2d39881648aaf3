using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение об изменении реквизита записи справочника Дата (Date)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryDateFieldChangedMessageDescription")]
    public class DirectoryDateFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<DateTime?>
    {
        /// <summary>
        /// Новое значение поля.
        /// </summary>
        public DateTime? NewValue { get; set; }

        /// <summary>
        /// Старое значение поля
        /// </summary>
        public DateTime? OldValue { get; set; }
    }
}
