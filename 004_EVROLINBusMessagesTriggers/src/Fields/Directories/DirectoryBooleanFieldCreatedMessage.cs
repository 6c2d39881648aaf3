using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение о создании реквизита записи справочника Логический (Boolean)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryBooleanFieldCreatedMessageDescription")]
    public class DirectoryBooleanFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<bool?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public bool? NewValue { get; set; }
    }
}
