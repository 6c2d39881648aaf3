/*
 * Carries the old and new numbers as nullable doubles, unlike the decimal currency messages, with
 * the inherited NegotiationId and NegotiationName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationNumericNumberFieldChangedMessageDescription")]
    public class NegotiationNumericNumberFieldChangedMessage : NegotiationRequisiteMessageBase, IFieldChanged<double?>
    {
        public double? NewValue { get; set; }
        public double? OldValue { get; set; }
    }
}
