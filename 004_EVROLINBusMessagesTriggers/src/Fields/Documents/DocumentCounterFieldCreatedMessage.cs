/*
 * Carries only the new counter value as a string, with no OldValue, plus the inherited DocumentId
 * and DocumentName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentCounterFieldCreatedMessageDescription")]
    public class DocumentCounterFieldCreatedMessage : DocumentRequisiteMessageBase, IFieldCreated<string>
    {
        public string NewValue { get; set; }
    }
}
