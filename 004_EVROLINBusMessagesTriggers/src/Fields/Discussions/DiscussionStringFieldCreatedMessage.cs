/*
 * Message for a created discussion string field, holding just the new string value; an old value
 * exists only on the changed message.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionStringFieldCreatedMessageDescription))]
	public class DiscussionStringFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<string>
	{
		public string NewValue { get; set; }
	}
}
