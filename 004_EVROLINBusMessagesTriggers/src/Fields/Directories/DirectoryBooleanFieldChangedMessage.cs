using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение об изменении реквизита записи справочника Логический (Boolean)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryBooleanFieldChangedMessageDescription")]
    public class DirectoryBooleanFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<bool?>
    {
        /// <summary>
        /// Новое значение поля.
        /// </summary>
        public bool? NewValue { get; set; }

        /// <summary>
        /// Старое значение поля
        /// </summary>
        public bool? OldValue { get; set; }
    }
}
