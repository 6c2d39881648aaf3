using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение о создании реквизита записи справочника Адрес (Address)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryAddressFieldCreatedMessageDescription")]
    public class DirectoryAddressFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<Guid?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public Guid? NewValue { get; set; }
    }
}
