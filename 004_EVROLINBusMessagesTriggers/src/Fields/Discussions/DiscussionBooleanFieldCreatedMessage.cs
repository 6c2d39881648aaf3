/*
 * Message for a created discussion boolean field with only a new value, a nullable bool per
 * IFieldCreated<bool?>, so null stays distinct from false.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionBooleanFieldCreatedMessageDescription))]
	public class DiscussionBooleanFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<bool?>
	{
		public bool? NewValue { get; set; }
	}
}
