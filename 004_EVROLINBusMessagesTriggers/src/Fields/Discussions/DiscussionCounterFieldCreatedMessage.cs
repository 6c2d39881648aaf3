/*
 * Message for a created discussion counter field; like the changed message, its single new value
 * is a string rather than a number.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionCounterFieldCreatedMessageDescription))]
	public class DiscussionCounterFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<string>
	{
		public string NewValue { get; set; }
	}
}
