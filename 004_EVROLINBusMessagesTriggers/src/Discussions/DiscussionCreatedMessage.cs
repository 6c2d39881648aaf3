
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Discussions
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание обсуждения.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DiscussionCreatedMessageDescription))]
	public class DiscussionCreatedMessage : DiscussionWithFieldsMessageBase
	{
	}
}
