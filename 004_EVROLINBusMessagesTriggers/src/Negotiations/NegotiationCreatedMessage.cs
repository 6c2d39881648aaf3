
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание согласования.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.NegotiationCreatedMessageDescription))]
	public class NegotiationCreatedMessage : NegotiationMessageBase
	{
	}
}
