
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Редактирование согласования.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.NegotiationUpdatedMessageDescription))]
	public class NegotiationUpdatedMessage : NegotiationMessageBase
	{
	}
}
