/*
 * Carries only the new text value as a string, with no OldValue, plus the inherited NegotiationId
 * and NegotiationName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationStringFieldCreatedMessageDescription")]
    public class NegotiationStringFieldCreatedMessage : NegotiationRequisiteMessageBase, IFieldCreated<string>
    {
        public string NewValue { get; set; }
    }
}
