/*
 * Carries only the new amount as a nullable decimal rather than a double, with no OldValue, plus
 * the inherited negotiation identity.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationNumericCurrencyFieldCreatedMessageDescription")]
    public class NegotiationNumericCurrencyFieldCreatedMessage : NegotiationRequisiteMessageBase, IFieldCreated<decimal?>
    {
        public decimal? NewValue { get; set; }
    }
}
