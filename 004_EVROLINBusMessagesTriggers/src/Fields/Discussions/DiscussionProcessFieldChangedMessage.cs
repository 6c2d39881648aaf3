/*
 * Message for a changed discussion process field, reporting new and old values as nullable Guids,
 * the same shape as the address field change message.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionProcessFieldChangedMessageDescription))]
	public class DiscussionProcessFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<Guid?>
	{
		public Guid? NewValue { get; set; }

		public Guid? OldValue { get; set; }
	}
}
