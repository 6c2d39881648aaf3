/*
 * Carries the old and new flags as nullable bools, so each side holds true, false or null, with
 * the inherited negotiation identity.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationBooleanFieldChangedMessageDescription")]
    public class NegotiationBooleanFieldChangedMessage : NegotiationRequisiteMessageBase, IFieldChanged<bool?>
    {
        public bool? NewValue { get; set; }
        public bool? OldValue { get; set; }
    }
}
