using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Строка (String)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectStringFieldCreatedMessageDescription")]
    public class ProjectStringFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<List<string>>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public List<string> NewValue { get; set; }
    }
}
