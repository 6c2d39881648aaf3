/*
 * Carries the old and new selections as Guid lists, plus the inherited DocumentId and
 * DocumentName. Both lists are null until assigned, and nothing here stops duplicates.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentDirectoryFieldChangedMessageDescription")]
    public class DocumentDirectoryFieldChangedMessage : DocumentRequisiteMessageBase, IFieldChanged<List<Guid>>
    {
        public List<Guid> NewValue { get; set; }
        public List<Guid> OldValue { get; set; }
    }
}
