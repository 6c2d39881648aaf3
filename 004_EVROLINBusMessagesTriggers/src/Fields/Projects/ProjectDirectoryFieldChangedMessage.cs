using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение об изменении реквизита проекта Справочник
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectDirectoryFieldChangedMessageDescription")]
    public class ProjectDirectoryFieldChangedMessage : ProjectRequisiteMessageBase, IFieldChanged<List<Guid>>
    {
        /// <summary>
        /// Новое значение выбора
        /// </summary>
        public List<Guid> NewValue { get; set; }

        /// <summary>
        /// Старое значение выбора
        /// </summary>
        public List<Guid> OldValue { get; set; }
    }
}
