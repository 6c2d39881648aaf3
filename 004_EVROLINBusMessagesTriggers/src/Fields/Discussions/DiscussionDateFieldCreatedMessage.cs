/*
 * Message for a created discussion date field; it holds just the new value, a nullable DateTime
 * matching IFieldCreated<DateTime?>, with no old value.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionDateFieldCreatedMessageDescription))]
	public class DiscussionDateFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<DateTime?>
	{
		public DateTime? NewValue { get; set; }
	}
}
