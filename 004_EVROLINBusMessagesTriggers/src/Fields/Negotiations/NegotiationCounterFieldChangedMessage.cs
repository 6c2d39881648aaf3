/*
 * Carries the old and new counter values as strings rather than numbers, with the inherited
 * NegotiationId and NegotiationName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationCounterFieldChangedMessageDescription")]
    public class NegotiationCounterFieldChangedMessage : NegotiationRequisiteMessageBase, IFieldChanged<string>
    {
        public string NewValue { get; set; }
        public string OldValue { get; set; }
    }
}
