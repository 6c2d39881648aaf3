/*
 * Carries only the new address as a nullable Guid, with no OldValue, plus the inherited document
 * identity.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentAddressFieldCreatedMessageDescription")]
    public class DocumentAddressFieldCreatedMessage : DocumentRequisiteMessageBase, IFieldCreated<Guid?>
    {
        public Guid? NewValue { get; set; }
    }
}
