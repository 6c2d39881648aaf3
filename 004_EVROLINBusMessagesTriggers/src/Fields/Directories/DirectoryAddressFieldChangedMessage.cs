using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение об изменении реквизита записи справочника Адрес (Address)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryAddressFieldChangedMessageDescription")]
    public class DirectoryAddressFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<Guid?>
    {
        /// <summary>
        /// Новое значение поля.
        /// </summary>
        public Guid? NewValue { get; set; }

        /// <summary>
        /// Старое значение поля
        /// </summary>
        public Guid? OldValue { get; set; }
    }
}
