using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Forms
{
	/// <summary>
	/// Shared base for form request messages. The author and dates are optional and may be null.
	/// </summary>
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.FormRequestSentMessageBaseDescription))]
	public abstract class FormRequestSentMessageBase
	{
		/// <summary>
		/// Id формы.
		/// </summary>
		public Guid FormId { get; set; }

		/// <summary>
		/// Режим.
		/// </summary>
		public FormRequestSentMode Mode { get; set; }

		/// <summary>
		/// Id автора.
		/// </summary>
		public Guid? AuthorId { get; set; }

		/// <summary>
		/// Дата запроса.
		/// </summary>
		public DateTime? RequestDate { get; set; }

		/// <summary>
		/// Дата окончания запроса.
		/// </summary>
		public DateTime? MaxAnswerDate { get; set; }

		/// <summary>
		/// Комментарий.
		/// </summary>
		public string Comment { get; set; }

		/// <summary>
		/// Id проекта.
		/// </summary>
		public Guid ProjectId { get; set; }

		/// <summary>
		/// Id типа проекта.
		/// </summary>
		[ProjectType]
		public Guid ProjectTypeId { get; set; }
	}
}
