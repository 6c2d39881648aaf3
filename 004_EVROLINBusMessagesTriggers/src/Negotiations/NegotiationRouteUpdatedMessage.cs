using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;

using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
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
