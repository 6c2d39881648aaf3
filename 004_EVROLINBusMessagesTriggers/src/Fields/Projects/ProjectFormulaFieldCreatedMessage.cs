using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Формула (Formula)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectFormulaFieldCreatedMessageDescription")]
    public class ProjectFormulaFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<string>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public string NewValue { get; set; }
    }
}
