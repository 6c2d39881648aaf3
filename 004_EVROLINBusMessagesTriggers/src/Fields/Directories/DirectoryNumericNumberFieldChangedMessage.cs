using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение об изменении реквизита записи справочника Число (Number)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryNumericNumberFieldChangedMessageDescription")]
    public class DirectoryNumericNumberFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<double?>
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
