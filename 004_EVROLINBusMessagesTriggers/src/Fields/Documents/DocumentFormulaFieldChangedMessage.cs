/*
 * Carries the previous and new formula values as strings, alongside the inherited DocumentId and
 * DocumentName. Either string may be null.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentFormulaFieldChangedMessageDescription")]
    public class DocumentFormulaFieldChangedMessage : DocumentRequisiteMessageBase, IFieldChanged<string>
    {
        public string NewValue { get; set; }
        public string OldValue { get; set; }
    }
}
