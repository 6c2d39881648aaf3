/*
 * Message for a changed discussion date field, giving new and old values as nullable DateTime, the
 * type argument of IFieldChanged, on top of the discussion fields.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionDateFieldChangedMessageDescription))]
	public class DiscussionDateFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<DateTime?>
	{
		public DateTime? NewValue { get; set; }

		public DateTime? OldValue { get; set; }
	}
}
