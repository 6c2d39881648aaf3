
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Закрытие согласования.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.NegotiationIsClosedMessageDescription))]
	public class NegotiationIsClosedMessage : NegotiationUpdatedMessage
	{
		/// <summary>
		/// Признак согласован или отклонен.
		/// </summary>
		public bool NegotiationIsAccepted { get; set; }
	}
}
