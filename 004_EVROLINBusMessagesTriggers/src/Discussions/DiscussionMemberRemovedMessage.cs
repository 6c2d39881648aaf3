
using EVROLIN.Bus.Messages.Triggers.Attributes;

using System;

namespace EVROLIN.Bus.Messages.Triggers.Discussions
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Удаление исполнителя из обсуждения.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DiscussionMemberRemovedMessageDescription))]
	public class DiscussionMemberRemovedMessage : DiscussionMessageBase
	{
		/// <summary>
		/// Id сотрудника, которого удалили из обсуждения.
		/// </summary>
		public Guid PersonId { get; set; }
	}
}
