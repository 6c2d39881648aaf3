/*
 * Message for a changed discussion formula field, reporting new and old values as strings, the
 * type given to IFieldChanged, next to the discussion id and name.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionFormulaFieldChangedMessageDescription))]
	public class DiscussionFormulaFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<string>
	{
		public string NewValue { get; set; }

		public string OldValue { get; set; }
	}
}
