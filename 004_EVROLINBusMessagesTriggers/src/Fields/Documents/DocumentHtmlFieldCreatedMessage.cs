/*
 * Holds only the new HTML string, with no OldValue. The inherited DocumentId and DocumentName
 * identify the document.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentHtmlFieldCreatedMessageDescription")]
    public class DocumentHtmlFieldCreatedMessage : DocumentRequisiteMessageBase, IFieldCreated<string>
    {
        public string NewValue { get; set; }
    }
}
