/*
 * Carries only the new date as a nullable DateTime, with no OldValue, plus the inherited
 * DocumentId and DocumentName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentDateFieldCreatedMessageDescription")]
    public class DocumentDateFieldCreatedMessage : DocumentRequisiteMessageBase, IFieldCreated<DateTime?>
    {
        public DateTime? NewValue { get; set; }
    }
}
