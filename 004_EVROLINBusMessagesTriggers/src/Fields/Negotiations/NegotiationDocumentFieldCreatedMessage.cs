/*
 * Carries only the new linked-item Guid list, with no OldValue, plus the inherited NegotiationId
 * and NegotiationName. The list stays null until set.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Negotiations
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "NegotiationDocumentFieldCreatedMessageDescription")]
    public class NegotiationDocumentFieldCreatedMessage : NegotiationRequisiteMessageBase, IFieldCreated<List<Guid>>
    {
        public List<Guid> NewValue { get; set; }
    }
}
