/*
 * Carries the old and new process references as nullable Guids, with the DocumentId and
 * DocumentName inherited from the base.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentProcessFieldChangedMessageDescription")]
    public class DocumentProcessFieldChangedMessage : DocumentRequisiteMessageBase, IFieldChanged<Guid?>
    {
        public Guid? NewValue { get; set; }
        public Guid? OldValue { get; set; }
    }
}
