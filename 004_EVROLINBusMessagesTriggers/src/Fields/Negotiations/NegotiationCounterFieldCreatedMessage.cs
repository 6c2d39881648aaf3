/*
 * Carries only the new counter value as a string, with no OldValue, plus the inherited
 * NegotiationId and NegotiationName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationCounterFieldCreatedMessageDescription")]
    public class NegotiationCounterFieldCreatedMessage : NegotiationRequisiteMessageBase, IFieldCreated<string>
    {
        public string NewValue { get; set; }
    }
}
