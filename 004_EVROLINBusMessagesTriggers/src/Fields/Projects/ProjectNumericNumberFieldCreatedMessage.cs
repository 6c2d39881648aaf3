using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Число (Numeric)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectNumericNumberFieldCreatedMessageDescription")]
    public class ProjectNumericNumberFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<double?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public double? NewValue { get; set; }
    }
}
