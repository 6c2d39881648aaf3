/*
 * Message for a created discussion HTML field, holding just the new value as a string per
 * IFieldCreated<string>, and no old value.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionHtmlFieldCreatedMessageDescription))]
	public class DiscussionHtmlFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<string>
	{
		public string NewValue { get; set; }
	}
}
