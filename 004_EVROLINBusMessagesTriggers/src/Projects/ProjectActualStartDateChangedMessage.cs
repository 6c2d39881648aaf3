using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Изменение даты фактического начала по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectActualStartDateChangedMessageDescription))]
	public class ProjectActualStartDateChangedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение даты фактического начала.
		/// </summary>
		public DateTime? NewActualStartDate { get; set; }

		/// <summary>
		/// Старое значение даты фактического начала.
		/// </summary>
		public DateTime? OldActualStartDate { get; set; }
	}
}
