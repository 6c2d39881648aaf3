/*
 * Carries the old and new dates as nullable DateTime values, so either may be null, with the
 * inherited DocumentId and DocumentName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentDateFieldChangedMessageDescription")]
    public class DocumentDateFieldChangedMessage : DocumentRequisiteMessageBase, IFieldChanged<DateTime?>
    {
        public DateTime? NewValue { get; set; }
        public DateTime? OldValue { get; set; }
    }
}
