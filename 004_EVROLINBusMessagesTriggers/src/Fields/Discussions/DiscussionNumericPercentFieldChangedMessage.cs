/*
 * Message for a changed discussion percent field; values are nullable doubles, and the class fixes
 * no scale, so half could arrive as 0.5 or as 50.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionNumericPercentFieldChangedMessageDescription))]
	public class DiscussionNumericPercentFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<double?>
	{
		public double? NewValue { get; set; }

		public double? OldValue { get; set; }
	}
}
