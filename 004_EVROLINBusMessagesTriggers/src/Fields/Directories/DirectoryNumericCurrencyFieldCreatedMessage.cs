using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение о создании реквизита записи справочника Деньги (Currency)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryNumericCurrencyFieldCreatedMessageDescription")]
    public class DirectoryNumericCurrencyFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<decimal?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public decimal? NewValue { get; set; }
    }
}
