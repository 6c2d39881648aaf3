/*
 * Carries the old and new process references as nullable Guids, so either may be null, with the
 * inherited NegotiationId and NegotiationName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationProcessFieldChangedMessageDescription")]
    public class NegotiationProcessFieldChangedMessage : NegotiationRequisiteMessageBase, IFieldChanged<Guid?>
    {
        public Guid? NewValue { get; set; }
        public Guid? OldValue { get; set; }
    }
}
