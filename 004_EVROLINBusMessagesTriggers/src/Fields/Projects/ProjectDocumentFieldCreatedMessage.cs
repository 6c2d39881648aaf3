using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Документ
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectDocumentFieldCreatedMessageDescription")]
    public class ProjectDocumentFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<List<Guid>>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public List<Guid> NewValue { get; set; }
    }
}
