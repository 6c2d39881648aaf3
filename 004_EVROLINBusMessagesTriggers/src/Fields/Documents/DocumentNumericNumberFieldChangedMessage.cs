/*
 * Carries the old and new numbers as nullable doubles, unlike the decimal currency messages, with
 * the inherited DocumentId and DocumentName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentNumericNumberFieldChangedMessageDescription")]
    public class DocumentNumericNumberFieldChangedMessage : DocumentRequisiteMessageBase, IFieldChanged<double?>
    {
        public double? NewValue { get; set; }
        public double? OldValue { get; set; }
    }
}
