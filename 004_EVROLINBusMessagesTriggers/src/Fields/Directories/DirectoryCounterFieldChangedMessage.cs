using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение об изменении реквизита записи справочника Счетчик (Counter)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryCounterFieldChangedMessageDescription")]
    public class DirectoryCounterFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<string>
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
