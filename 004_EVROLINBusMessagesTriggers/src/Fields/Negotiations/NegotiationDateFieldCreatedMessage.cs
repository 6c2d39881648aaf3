/*
 * Carries only the new date as a nullable DateTime, with no OldValue, plus the inherited
 * NegotiationId and NegotiationName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationDateFieldCreatedMessageDescription")]
    public class NegotiationDateFieldCreatedMessage : NegotiationRequisiteMessageBase, IFieldCreated<DateTime?>
    {
        public DateTime? NewValue { get; set; }
    }
}
