using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение об изменении реквизита проекта Формула (Formula)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectFormulaFieldChangedMessageDescription")]
    public class ProjectFormulaFieldChangedMessage : ProjectRequisiteMessageBase, IFieldChanged<string>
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
