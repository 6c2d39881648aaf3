/*
 * Message for a changed discussion counter field; both values are strings, not numbers, so any
 * numeric comparison of old and new needs parsing first.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionCounterFieldChangedMessageDescription))]
	public class DiscussionCounterFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<string>
	{
		public string NewValue { get; set; }

		public string OldValue { get; set; }
	}
}
