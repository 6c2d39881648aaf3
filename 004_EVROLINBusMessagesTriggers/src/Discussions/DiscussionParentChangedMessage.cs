using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Discussions
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Изменение карточки-источника.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.DiscussionParentChangedMessageDescription))]
	public class DiscussionParentChangedMessage : DiscussionWithFieldsMessageBase
	{
		/// <summary>
		/// Id старой карточки-источника.
		/// </summary>
		public Guid? OldDiscussionParentId { get; set; }

		/// <summary>
		/// Id новой карточки-источника
		/// </summary>
		public Guid? NewDiscussionParentId { get; set; }
	}
}
