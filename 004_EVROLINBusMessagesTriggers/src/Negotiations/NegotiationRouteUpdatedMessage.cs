
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Редактирование согласования по маршруту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.NegotiationRouteUpdatedMessageDescription))]
	public class NegotiationRouteUpdatedMessage : NegotiationRouteMessageBase
	{
		/// <summary>
		/// Старые занчения согласующих.
		/// </summary>
		public RouteNegotiatorTriggerDto[] OldNegotiators { get; set; }
	}
}
