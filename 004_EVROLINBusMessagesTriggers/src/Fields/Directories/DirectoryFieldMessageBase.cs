/*
 * Abstract base that adds a DirectoryId to FieldMessageBase for the directory field messages. The
 * DirectoryId is marked with the DirectoryType attribute.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryFieldMessageBaseDescription")]
    public abstract class DirectoryFieldMessageBase : FieldMessageBase
    {
        [DirectoryType]
        public Guid DirectoryId { get; set; }
    }
}
