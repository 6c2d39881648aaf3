/*
 * Carries the old and new address values, typed as nullable Guids rather than text, plus the
 * inherited DocumentId and DocumentName.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentAddressFieldChangedMessageDescription")]
    public class DocumentAddressFieldChangedMessage : DocumentRequisiteMessageBase, IFieldChanged<Guid?>
    {
        public Guid? NewValue { get; set; }
        public Guid? OldValue { get; set; }
    }
}
