using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение об изменении реквизита записи справочника Строка (String)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryStringFieldChangedMessageDescription")]
    public class DirectoryStringFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<List<string>>
    {
        /// <summary>
        /// Новое значение поля.
        /// </summary>
        public List<string> NewValue { get; set; }

        /// <summary>
        /// Старое значение поля
        /// </summary>
        public List<string> OldValue { get; set; }
    }
}
