/*
 * Message for a changed discussion string field; new and old values are strings per
 * IFieldChanged<string>, and either may be null since nothing sets them.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionStringFieldChangedMessageDescription))]
	public class DiscussionStringFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<string>
	{
		public string NewValue { get; set; }

		public string OldValue { get; set; }
	}
}
