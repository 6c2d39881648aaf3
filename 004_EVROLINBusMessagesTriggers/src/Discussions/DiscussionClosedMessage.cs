
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Discussions
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Закрытие обсуждения.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DiscussionClosedMessageDescription))]
	public class DiscussionClosedMessage : DiscussionUpdatedMessage
	{
	}
}
