using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Projects
{
    /// <summary>
    /// Сообщение о создании реквизита проекта Деньги (Currency)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectNumericCurrencyFieldCreatedMessageDescription")]
    public class ProjectNumericCurrencyFieldCreatedMessage : ProjectRequisiteMessageBase, IFieldCreated<decimal?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public decimal? NewValue { get; set; }
    }
}
