/*
 * Carries only a NewValue Guid list, with no OldValue, on top of the inherited DirectoryId. The
 * list stays null until assigned.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryDocumentFieldCreatedMessageDescription")]
    public class DirectoryDocumentFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<List<Guid>>
    {
        public List<Guid> NewValue { get; set; }
    }
}
