/*
 * Holds the HTML content before and after a change as plain strings, plus the inherited DocumentId
 * and DocumentName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentHtmlFieldChangedMessageDescription")]
    public class DocumentHtmlFieldChangedMessage : DocumentRequisiteMessageBase, IFieldChanged<string>
    {
        public string NewValue { get; set; }
        public string OldValue { get; set; }
    }
}
