using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение об изменении реквизита проекта Адрес (Address)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectAddressFieldChangedMessageDescription")]
    public class ProjectAddressFieldChangedMessage : ProjectRequisiteMessageBase, IFieldChanged<Guid?>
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
