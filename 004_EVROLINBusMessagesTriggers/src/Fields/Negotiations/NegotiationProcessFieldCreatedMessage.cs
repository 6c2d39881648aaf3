/*
 * Carries only the new process reference as a nullable Guid, with no OldValue, beside the
 * inherited NegotiationId and NegotiationName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationProcessFieldCreatedMessageDescription")]
    public class NegotiationProcessFieldCreatedMessage : NegotiationRequisiteMessageBase, IFieldCreated<Guid?>
    {
        public Guid? NewValue { get; set; }
    }
}
