/*
 * Message for a created discussion currency field; its new value is a nullable decimal, the same
 * type the changed currency message uses.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionNumericCurrencyFieldCreatedMessageDescription))]
	public class DiscussionNumericCurrencyFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<decimal?>
	{
		public decimal? NewValue { get; set; }
	}
}
