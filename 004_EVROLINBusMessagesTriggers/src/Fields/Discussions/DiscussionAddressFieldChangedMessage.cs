/*
 * Message for a changed discussion address field, adding new and old values as nullable Guids, the
 * type given to IFieldChanged, to the discussion requisite fields.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionAddressFieldChangedMessageDescription))]
	public class DiscussionAddressFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<Guid?>
	{
		public Guid? NewValue { get; set; }

		public Guid? OldValue { get; set; }
	}
}
