using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Процесс (GUID)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectProcessFieldCreatedMessageDescription")]
    public class ProjectProcessFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<Guid?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public Guid? NewValue { get; set; }
    }
}
