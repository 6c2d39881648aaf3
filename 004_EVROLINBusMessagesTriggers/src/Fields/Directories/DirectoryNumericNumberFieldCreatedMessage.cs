using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    /// <summary>
    /// Сообщение о создании реквизита записи справочника Число (Numeric)
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryNumericNumberFieldCreatedMessageDescription")]
    public class DirectoryNumericNumberFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<double?>
    {
        /// <summary>
        /// Значение реквизита
        /// </summary>
        public double? NewValue { get; set; }
    }
}
