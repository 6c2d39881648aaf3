/*
 * Carries the old and new address values, typed as nullable Guids rather than text, plus the
 * inherited NegotiationId and NegotiationName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationAddressFieldChangedMessageDescription")]
    public class NegotiationAddressFieldChangedMessage : NegotiationRequisiteMessageBase, IFieldChanged<Guid?>
    {
        public Guid? NewValue { get; set; }
        public Guid? OldValue { get; set; }
    }
}
