using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение о создании реквизита записи справочника Дата (Date)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryDateFieldCreatedMessageDescription")]
    public class DirectoryDateFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<DateTime?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public DateTime? NewValue { get; set; }
    }
}
