/*
 * Message for a changed discussion directory field, whose values are lists of Guids rather than a
 * single id, so one field can hold several entries on each side.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionDirectoryFieldChangedMessageDescription))]
	public class DiscussionDirectoryFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<List<Guid>>
	{
		public List<Guid> NewValue { get; set; }

		public List<Guid> OldValue { get; set; }
	}
}
