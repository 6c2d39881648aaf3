/*
 * Message for a created discussion number field, carrying only the new value as a nullable double
 * per IFieldCreated<double?>.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionNumericNumberFieldCreatedMessageDescription))]
	public class DiscussionNumericNumberFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<double?>
	{
		public double? NewValue { get; set; }
	}
}
