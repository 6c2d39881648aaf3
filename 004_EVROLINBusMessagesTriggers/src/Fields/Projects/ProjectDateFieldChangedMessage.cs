using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение об изменении реквизита проекта Дата (Date)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectDateFieldChangedMessageDescription")]
    public class ProjectDateFieldChangedMessage : ProjectRequisiteMessageBase, IFieldChanged<DateTime?>
    {
        /// <summary>
        /// Новое значение поля.
        /// </summary>
        public DateTime? NewValue { get; set; }

        /// <summary>
        /// Старое значение поля
        /// </summary>
        public DateTime? OldValue { get; set; }
    }
}
