/*
 * Message for a changed discussion currency field; values are nullable decimals, unlike the number
 * and percent fields' doubles, so amounts such as 0.1 are held exactly.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionNumericCurrencyFieldChangedMessageDescription))]
	public class DiscussionNumericCurrencyFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<decimal?>
	{
		public decimal? NewValue { get; set; }

		public decimal? OldValue { get; set; }
	}
}
