
using EVROLIN.Bus.Messages.Triggers.Attributes;

using System;

namespace EVROLIN.Bus.Messages.Triggers.Discussions
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание обсуждения-запроса.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DiscussionRequestCreatedMessage))]
	public class DiscussionRequestCreatedMessage
	{
		/// <summary>
		/// Id обсуждения.
		/// </summary>
		public Guid DiscussionId { get; set; }

		/// <summary>
		/// Название обсуждения.
		/// </summary>
		public string DiscussionName { get; set; }

		/// <summary>
		/// Id сотрудника, по которому создано обсуждение.
		/// </summary>
		public Guid DiscussionAuthorId { get; set; }

		/// <summary>
		/// Id сотрудника, с которым ведут обсуждение.
		/// </summary>
		public Guid AuthorId { get; set; }

		/// <summary>
		/// Id сотрудника, по которому создано обсуждение и у кого будет меняться статус обсуждений.
		/// </summary>
		public Guid AddresseeId { get; set; }

		/// <summary>
		/// Id обсуждения, по которому создано обсуждение-запрос.
		/// </summary>
		public Guid? ReplyId { get; set; }

		/// <summary>
		/// Текст обсуждения, по которому создано обсуждение-запрос.
		/// </summary>
		public string ReplyText { get; set; }
	}
}
