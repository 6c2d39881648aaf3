
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание согласования по маршруту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.NegotiationRouteCreatedMessageDescription))]
	public class NegotiationRouteCreatedMessage : NegotiationRouteMessageBase
	{
		
	}
}
