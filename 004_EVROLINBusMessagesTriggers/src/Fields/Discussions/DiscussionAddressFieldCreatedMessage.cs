/*
 * Message for a created discussion address field; a created message holds only a new value, here a
 * nullable Guid matching IFieldCreated<Guid?>.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionAddressFieldCreatedMessageDescription))]
	public class DiscussionAddressFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<Guid?>
	{
		public Guid? NewValue { get; set; }
	}
}
