
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Discussions
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Редактирование обсуждения.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DiscussionUpdatedMessageDescription))]
	public class DiscussionUpdatedMessage : DiscussionWithFieldsMessageBase
	{
	}
}
