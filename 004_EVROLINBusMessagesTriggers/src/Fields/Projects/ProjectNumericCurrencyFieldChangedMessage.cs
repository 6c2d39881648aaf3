using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение об изменении реквизита проекта Деньги (Currency)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectNumericCurrencyFieldChangedMessageDescription")]
    public class ProjectNumericCurrencyFieldChangedMessage : ProjectRequisiteMessageBase, IFieldChanged<decimal?>
    {
        /// <summary>
        /// Новое значение поля.
        /// </summary>
        public decimal? NewValue { get; set; }

        /// <summary>
        /// Старое значение поля
        /// </summary>
        public decimal? OldValue { get; set; }
    }
}
