using System.Collections.Generic;


using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields;

namespace EVROLIN.Bus.Messages.Triggers.Discussions
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Базовый класс для сообщений по обсуждению с полями.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DiscussionWithFieldMessageBaseDescription))]
	public abstract class DiscussionWithFieldsMessageBase : DiscussionMessageBase
	{
		/// <summary>
		/// Изменения реквизитов обсуждения.
		/// </summary>
		public List<FieldMessageBase> DiscussionRequisitesChanges { get; set; }

		/// <summary>
		/// The constructor is protected, so only derived messages can be built. It leaves
		/// DiscussionRequisitesChanges null until a sender assigns it.
		/// </summary>
		protected DiscussionWithFieldsMessageBase()
		{

		}
	}
}
