using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение об изменении реквизита проекта Число (Number)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectNumericNumberFieldChangedMessageDescription")]
    public class ProjectNumericNumberFieldChangedMessage : ProjectRequisiteMessageBase, IFieldChanged<double?>
    {
        /// <summary>
        /// Новое значение поля.
        /// </summary>
        public double? NewValue { get; set; }

        /// <summary>
        /// Старое значение поля
        /// </summary>
        public double? OldValue { get; set; }
    }
}
