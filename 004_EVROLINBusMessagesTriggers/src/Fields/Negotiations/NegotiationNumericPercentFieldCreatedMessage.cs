/*
 * Carries only the new percent value as a nullable double, with no OldValue, plus the inherited
 * NegotiationId and NegotiationName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationNumericPercentFieldCreatedMessageDescription")]
    public class NegotiationNumericPercentFieldCreatedMessage : NegotiationRequisiteMessageBase, IFieldCreated<double?>
    {
        public double? NewValue { get; set; }
    }
}
