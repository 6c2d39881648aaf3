/*
 * Message for a created discussion formula field, holding only the new value as a string matching
 * IFieldCreated<string>; there is no old value.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionFormulaFieldCreatedMessageDescription))]
	public class DiscussionFormulaFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<string>
	{
		public string NewValue { get; set; }
	}
}
