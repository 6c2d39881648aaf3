/*
 * Carries only the new formula string, with no OldValue, together with the DocumentId and
 * DocumentName from the base.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentFormulaFieldCreatedMessageDescription")]
    public class DocumentFormulaFieldCreatedMessage : DocumentRequisiteMessageBase, IFieldCreated<string>
    {
        public string NewValue { get; set; }
    }
}
