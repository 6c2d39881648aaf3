using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение об изменении реквизита проекта Счетчик (Counter)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectCounterFieldChangedMessageDescription")]
    public class ProjectCounterFieldChangedMessage : ProjectRequisiteMessageBase, IFieldChanged<string>
    {
        /// <summary>
        /// Новое значение поля.
        /// </summary>
        public string NewValue { get; set; }

        /// <summary>
        /// Старое значение поля
        /// </summary>
        public string OldValue { get; set; }
    }
}
