using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Адрес (Address)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectAddressFieldCreatedMessageDescription")]
    public class ProjectAddressFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<Guid?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public Guid? NewValue { get; set; }
    }
}
