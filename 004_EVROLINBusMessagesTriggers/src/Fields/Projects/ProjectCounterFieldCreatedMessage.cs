using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Счетчик (Counter)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectCounterFieldCreatedMessageDescription")]
    public class ProjectCounterFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<string>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public string NewValue { get; set; }
    }
}
