/*
 * Carries the old and new process references as nullable Guids, so either may be null, plus the
 * inherited DirectoryId.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryProcessFieldChangedMessageDescription")]
    public class DirectoryProcessFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<Guid?>
    {
        public Guid? NewValue { get; set; }
        public Guid? OldValue { get; set; }
    }
}
