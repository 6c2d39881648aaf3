/*
 * Abstract base that adds a NegotiationId and a NegotiationName to FieldMessageBase, shared by the
 * negotiation field messages. The name is an unchecked string.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationRequisiteMessageBaseDescription")]
    public abstract class NegotiationRequisiteMessageBase : FieldMessageBase
    {
        public Guid NegotiationId { get; set; }

        public string NegotiationName { get; set; }
    }
}
