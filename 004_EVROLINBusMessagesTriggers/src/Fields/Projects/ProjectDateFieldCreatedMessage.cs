using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Дата (Date)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectDateFieldCreatedMessageDescription")]
    public class ProjectDateFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<DateTime?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public DateTime? NewValue { get; set; }
    }
}
