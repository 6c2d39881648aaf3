/*
 * Carries only the new process reference as a nullable Guid, with no OldValue, beside the
 * inherited DirectoryId.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryProcessFieldCreatedMessageDescription")]
    public class DirectoryProcessFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<Guid?>
    {
        public Guid? NewValue { get; set; }
    }
}
