using System.Collections.Generic;

using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;

using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields;

namespace EVROLIN.Bus.Messages.Triggers.Discussions
{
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
