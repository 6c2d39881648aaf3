/*
 * Carries the previous and new text values as plain strings, plus the inherited DocumentId and
 * DocumentName. Either may be null.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentStringFieldChangedMessageDescription")]
    public class DocumentStringFieldChangedMessage : DocumentRequisiteMessageBase, IFieldChanged<string>
    {
        public string NewValue { get; set; }
        public string OldValue { get; set; }
    }
}
