using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение об изменении реквизита проекта Логический (Boolean)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectBooleanFieldChangedMessageDescription")]
    public class ProjectBooleanFieldChangedMessage : ProjectRequisiteMessageBase, IFieldChanged<bool?>
    {
        /// <summary>
        /// Новое значение поля.
        /// </summary>
        public bool? NewValue { get; set; }

        /// <summary>
        /// Старое значение поля
        /// </summary>
        public bool? OldValue { get; set; }
    }
}
