using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Изменение карточки-источника.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.NegotiationParentChangedMessageDescription))]
	public class NegotiationParentChangedMessage : NegotiationUpdatedMessage
	{
		/// <summary>
		/// Id старой карточки-источника.
		/// </summary>
		public Guid? OldNegotiationParentId { get; set; }

		/// <summary>
		/// Id новой карточки-источника
		/// </summary>
		public Guid? NewNegotiationParentId { get; set; }
	}
}
