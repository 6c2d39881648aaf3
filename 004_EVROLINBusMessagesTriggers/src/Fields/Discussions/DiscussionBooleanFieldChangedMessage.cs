/*
 * Message for a changed discussion boolean field, carrying new and old values as nullable bools,
 * so null can be reported apart from false.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionBooleanFieldChangedMessageDescription))]
	public class DiscussionBooleanFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<bool?>
	{
		public bool? NewValue { get; set; }

		public bool? OldValue { get; set; }
	}
}
