using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение об изменении реквизита проекта Процесс (GUID)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectProcessFieldChangedMessageDescription")]
    public class ProjectProcessFieldChangedMessage : ProjectRequisiteMessageBase, IFieldChanged<Guid?>
    {
        /// <summary>
        /// Новое значение поля.
        /// </summary>
        public Guid? NewValue { get; set; }

        /// <summary>
        /// Старое значение поля
        /// </summary>
        public Guid? OldValue { get; set; }
    }
}
