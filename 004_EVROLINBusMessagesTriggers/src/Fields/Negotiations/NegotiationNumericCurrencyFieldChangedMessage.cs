/*
 * Carries the old and new amounts as nullable decimals, unlike the double-typed number and percent
 * messages, with the inherited negotiation identity.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationNumericCurrencyFieldChangedMessageDescription")]
    public class NegotiationNumericCurrencyFieldChangedMessage : NegotiationRequisiteMessageBase, IFieldChanged<decimal?>
    {
        public decimal? NewValue { get; set; }
        public decimal? OldValue { get; set; }
    }
}
