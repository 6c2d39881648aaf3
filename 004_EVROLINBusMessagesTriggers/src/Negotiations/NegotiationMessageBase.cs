using System;
using System.Collections.Generic;


using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Базовый класс для сообщений по согласованию.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.NegotiationMessageBaseDescription))]
	public abstract class NegotiationMessageBase
	{
		/// <summary>
		/// Id согласования.
		/// </summary>
		public Guid NegotiationId { get; set; }

		/// <summary>
		/// Id ответственного сотрудника.
		/// </summary>
		public Guid NegotiationAuthorId { get; set; }

		/// <summary>
		/// Название согласования.
		/// </summary>
		public string NegotiationName { get; set; }

		/// <summary>
		/// Дата создания согласования
		/// </summary>
		public DateTime NegotiationCreationDate { get; set; }

		/// <summary>
		/// Признак, является ли согласование шаблоном.
		/// </summary>
		public bool NegotiationIsTemplate { get; set; }

		/// <summary>
		/// Изменения реквизитов согласования.
		/// </summary>
		public List<FieldMessageBase> NegotiationRequisitesChanges { get; set; }

		/// <summary>
		/// The constructor is protected, so only derived messages can be built.
		/// NegotiationRequisitesChanges is null unless a sender assigns it, unlike the directory
		/// record message, which starts with an empty list. Readers must handle null.
		/// </summary>
		protected NegotiationMessageBase()
		{

		}
	}
}
