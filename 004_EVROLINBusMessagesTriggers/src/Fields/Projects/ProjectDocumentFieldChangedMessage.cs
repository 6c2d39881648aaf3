using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение об изменении реквизита проекта Документ
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectDocumentFieldChangedMessageDescription")]
    public class ProjectDocumentFieldChangedMessage : ProjectRequisiteMessageBase, IFieldChanged<List<Guid>>
    {
        /// <summary>
        /// Новое значение
        /// </summary>
        public List<Guid> NewValue { get; set; }

        /// <summary>
        /// Старое значение
        /// </summary>
        public List<Guid> OldValue { get; set; }
    }
}
