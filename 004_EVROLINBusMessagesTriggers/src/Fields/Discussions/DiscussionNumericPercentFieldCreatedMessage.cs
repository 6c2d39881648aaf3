/*
 * Message for a created discussion percent field, with only a new nullable double value and no old
 * one to compare against.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionNumericPercentFieldCreatedMessageDescription))]
	public class DiscussionNumericPercentFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<double?>
	{
		public double? NewValue { get; set; }
	}
}
