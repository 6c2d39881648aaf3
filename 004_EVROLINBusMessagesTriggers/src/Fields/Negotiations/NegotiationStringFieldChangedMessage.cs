/*
 * Carries the previous and new text values as plain strings, plus the inherited NegotiationId and
 * NegotiationName. Either may be null.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationStringFieldChangedMessageDescription")]
    public class NegotiationStringFieldChangedMessage : NegotiationRequisiteMessageBase, IFieldChanged<string>
    {
        public string NewValue { get; set; }
        public string OldValue { get; set; }
    }
}
