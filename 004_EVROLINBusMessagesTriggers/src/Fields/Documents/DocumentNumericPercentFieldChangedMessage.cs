/*
 * Carries the old and new percent values as nullable doubles, so either side may be null, with the
 * inherited document identity.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentNumericPercentFieldChangedMessageDescription")]
    public class DocumentNumericPercentFieldChangedMessage : DocumentRequisiteMessageBase, IFieldChanged<double?>
    {
        public double? NewValue { get; set; }
        public double? OldValue { get; set; }
    }
}
