using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение о создании реквизита записи справочника Строка (String)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryStringFieldCreatedMessageDescription")]
    public class DirectoryStringFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<List<string>>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public List<string> NewValue { get; set; }
    }
}
