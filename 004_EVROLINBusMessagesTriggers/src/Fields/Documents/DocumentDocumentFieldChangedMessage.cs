/*
 * Carries the old and new linked-item Guid lists, plus the inherited DocumentId and DocumentName.
 * Either list stays null unless assigned, and duplicates are not prevented.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentDocumentFieldChangedMessageDescription")]
    public class DocumentDocumentFieldChangedMessage : DocumentRequisiteMessageBase, IFieldChanged<List<Guid>>
    {
        public List<Guid> NewValue { get; set; }
        public List<Guid> OldValue { get; set; }
    }
}
