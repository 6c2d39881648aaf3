using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;

using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
	/// <summary>
	/// Редактирование согласования.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.NegotiationUpdatedMessageDescription))]
	public class NegotiationUpdatedMessage : NegotiationMessageBase
	{
	}
}
