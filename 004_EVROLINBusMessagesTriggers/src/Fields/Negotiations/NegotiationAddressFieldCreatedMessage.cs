/*
 * Carries only the new address as a nullable Guid, with no OldValue, plus the inherited
 * NegotiationId and NegotiationName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationAddressFieldCreatedMessageDescription")]
    public class NegotiationAddressFieldCreatedMessage : NegotiationRequisiteMessageBase, IFieldCreated<Guid?>
    {
        public Guid? NewValue { get; set; }
    }
}
