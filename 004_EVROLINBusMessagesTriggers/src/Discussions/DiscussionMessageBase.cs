
using EVROLIN.Bus.Messages.Triggers.Attributes;

using System;

namespace EVROLIN.Bus.Messages.Triggers.Discussions
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Базовый класс для сообщений по обсуждению.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DiscussionMessageBaseDescription))]
	public abstract class DiscussionMessageBase
	{
		/// <summary>
		/// Id обсуждения.
		/// </summary>
		public Guid DiscussionId { get; set; }

		/// <summary>
		/// Имя обсуждения.
		/// </summary>
		public string DiscussionName { get; set; }

		/// <summary>
		/// Id сотрудника, по которому создано обсуждение.
		/// </summary>
		public Guid DiscussionAuthorId { get; set; }

		/// <summary>
		/// The constructor is protected, so only derived messages can be built. DiscussionName is
		/// null unless it is set.
		/// </summary>
		protected DiscussionMessageBase()
		{

		}
	}
}
