using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Справочник
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectDirectoryFieldCreatedMessageDescription")]
    public class ProjectDirectoryFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<List<Guid>>
    {
        /// <summary>
        /// Значение выбора
        /// </summary>
        public List<Guid> NewValue { get; set; }
    }
}
