using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Процент (Percent)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectNumericPercentFieldCreatedMessageDescription")]
    public class ProjectNumericPercentFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<double?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public double? NewValue { get; set; }
    }
}
