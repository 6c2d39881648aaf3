/*
 * Carries only the new percent value as a nullable double, with no OldValue, plus the inherited
 * DocumentId and DocumentName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentNumericPercentFieldCreatedMessageDescription")]
    public class DocumentNumericPercentFieldCreatedMessage : DocumentRequisiteMessageBase, IFieldCreated<double?>
    {
        public double? NewValue { get; set; }
    }
}
