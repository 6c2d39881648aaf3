
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Завершение согласования.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.NegotiationIsСompletedMessageDescription))]
	public class NegotiationIsСompletedMessage : NegotiationUpdatedMessage
	{
		/// <summary>
		/// Признак согласован или отклонен.
		/// </summary>
		public bool NegotiationIsAccepted { get; set; }
	}
}
