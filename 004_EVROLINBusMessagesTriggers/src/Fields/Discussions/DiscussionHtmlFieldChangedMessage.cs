/*
 * Message for a changed discussion HTML field; new and old values are plain strings, with no
 * markup type or checking in this class.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionHtmlFieldChangedMessageDescription))]
	public class DiscussionHtmlFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<string>
	{
		public string NewValue { get; set; }

		public string OldValue { get; set; }
	}
}
