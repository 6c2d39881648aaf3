using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Базовый класс для сообщений по согласованию по маршруту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.NegotiationRouteMessageBaseDescription))]
	public abstract class NegotiationRouteMessageBase
	{
		/// <summary>
		/// Id согласования.
		/// </summary>
		public Guid NegotiationId { get; set; }

		/// <summary>
		/// Id ответственного сотрудника.
		/// </summary>
		public Guid NegotiationAuthorId { get; set; }

		/// <summary>
		/// Название согласования.
		/// </summary>
		public string NegotiationName { get; set; }

		/// <summary>
		/// Новые значения согласующих.
		/// </summary>
		public RouteNegotiatorTriggerDto[] NewNegotiators { get; set; }
	}
}
