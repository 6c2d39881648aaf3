using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.BasePlans
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Базовый класс для сообщений по базовому плану.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.BaselinePlanBaseMessageDescription))]
	public class BaselinePlanBaseMessage
	{
		/// <summary>
		/// Id корневого проекта.
		/// </summary>
		public Guid? RootProjectId { get; set; }

		/// <summary>
		/// Id базового плана.
		/// </summary>
		public Guid BaselinePlanId { get; set; }

		/// <summary>
		/// Название базового плана.
		/// </summary>
		public string BaselinePlanName { get; set; }
	}
}
