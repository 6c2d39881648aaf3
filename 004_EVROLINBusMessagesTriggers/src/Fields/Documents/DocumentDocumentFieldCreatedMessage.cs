/*
 * Carries only the new linked-item Guid list, with no OldValue, plus the inherited document
 * identity. The list is null until set.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentDocumentFieldCreatedMessageDescription")]
    public class DocumentDocumentFieldCreatedMessage : DocumentRequisiteMessageBase, IFieldCreated<List<Guid>>
    {
        public List<Guid> NewValue { get; set; }
    }
}
