/*
 * Carries only the new formula string, with no OldValue, together with the NegotiationId and
 * NegotiationName from the base.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationFormulaFieldCreatedMessageDescription")]
    public class NegotiationFormulaFieldCreatedMessage : NegotiationRequisiteMessageBase, IFieldCreated<string>
    {
        public string NewValue { get; set; }
    }
}
