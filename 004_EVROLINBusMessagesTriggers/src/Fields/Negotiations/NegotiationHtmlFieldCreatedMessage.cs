/*
 * Holds only the new HTML string, with no OldValue. The inherited NegotiationId and
 * NegotiationName identify the negotiation.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationHtmlFieldCreatedMessageDescription")]
    public class NegotiationHtmlFieldCreatedMessage : NegotiationRequisiteMessageBase, IFieldCreated<string>
    {
        public string NewValue { get; set; }
    }
}
