using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение о создании реквизита записи справочника Счетчик (Counter)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryCounterFieldCreatedMessageDescription")]
    public class DirectoryCounterFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<string>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public string NewValue { get; set; }
    }
}
