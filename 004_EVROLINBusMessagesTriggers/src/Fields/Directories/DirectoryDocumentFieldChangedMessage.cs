/*
 * Carries the old and new Guid lists of a change event, plus the inherited DirectoryId. Both lists
 * stay null until a sender assigns them.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryDocumentFieldChangedMessageDescription")]
    public class DirectoryDocumentFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<List<Guid>>
    {
        public List<Guid> NewValue { get; set; }
        public List<Guid> OldValue { get; set; }
    }
}
