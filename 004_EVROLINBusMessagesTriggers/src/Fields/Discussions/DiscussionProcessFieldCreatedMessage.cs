/*
 * Message for a created discussion process field; its new value is a nullable Guid matching
 * IFieldCreated<Guid?>, with no old value.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionProcessFieldCreatedMessageDescription))]
	public class DiscussionProcessFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<Guid?>
	{
		public Guid? NewValue { get; set; }
	}
}
