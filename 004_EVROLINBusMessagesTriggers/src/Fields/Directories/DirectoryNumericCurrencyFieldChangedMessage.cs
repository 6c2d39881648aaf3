using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение об изменении реквизита записи справочника Деньги (Currency)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryNumericCurrencyFieldChangedMessageDescription")]
    public class DirectoryNumericCurrencyFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<decimal?>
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
