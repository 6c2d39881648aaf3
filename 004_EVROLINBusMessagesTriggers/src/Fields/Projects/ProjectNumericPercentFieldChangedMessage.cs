using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение об изменении реквизита проекта Процент (Percent)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectNumericPercentFieldChangedMessageDescription")]
    public class ProjectNumericPercentFieldChangedMessage : ProjectRequisiteMessageBase, IFieldChanged<double?>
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
