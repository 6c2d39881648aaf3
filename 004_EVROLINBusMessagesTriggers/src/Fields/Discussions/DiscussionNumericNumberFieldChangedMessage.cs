/*
 * Message for a changed discussion number field, with new and old values as nullable doubles, the
 * same type the percent field messages use.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionNumericNumberFieldChangedMessageDescription))]
	public class DiscussionNumericNumberFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<double?>
	{
		public double? NewValue { get; set; }

		public double? OldValue { get; set; }
	}
}
