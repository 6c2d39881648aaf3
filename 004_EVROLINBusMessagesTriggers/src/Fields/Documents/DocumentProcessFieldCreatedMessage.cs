/*
 * Carries only the new process reference as a nullable Guid, with no OldValue, beside the
 * inherited document identity.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentProcessFieldCreatedMessageDescription")]
    public class DocumentProcessFieldCreatedMessage : DocumentRequisiteMessageBase, IFieldCreated<Guid?>
    {
        public Guid? NewValue { get; set; }
    }
}
