using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Логический (Boolean)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectBooleanFieldCreatedMessageDescription")]
    public class ProjectBooleanFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<bool?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public bool? NewValue { get; set; }
    }
}
