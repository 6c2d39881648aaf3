
using EVROLIN.Bus.Messages.Triggers.Attributes;

using System;

namespace EVROLIN.Bus.Messages.Triggers.Discussions
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Добавление исполнителя к обсуждению.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DiscussionMemberAddedMessageDescription))]
	public class DiscussionMemberAddedMessage : DiscussionMessageBase
	{
		/// <summary>
		/// Id сотрудника, которого добавили к обсуждению.
		/// </summary>
		public Guid PersonId { get; set; }
	}
}
