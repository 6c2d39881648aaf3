using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение о создании реквизита записи справочника
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryDirectoryFieldCreatedMessageDescription")]
    public class DirectoryDirectoryFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<List<Guid>>
    {
        /// <summary>
        /// Значение выбора
        /// </summary>
        public List<Guid> NewValue { get; set; }
    }
}
