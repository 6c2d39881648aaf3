/*
 * Carries the old and new percent values as nullable doubles, so either side may be null, with the
 * inherited negotiation identity.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationNumericPercentFieldChangedMessageDescription")]
    public class NegotiationNumericPercentFieldChangedMessage : NegotiationRequisiteMessageBase, IFieldChanged<double?>
    {
        public double? NewValue { get; set; }
        public double? OldValue { get; set; }
    }
}
