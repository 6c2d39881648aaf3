using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Изменение прогнозной даты начала по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectPlannedStartDateChangedMessageDescription))]
	public class ProjectPlannedStartDateChangedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение прогнозной даты начала.
		/// </summary>
		public DateTime? NewPlannedStartDate { get; set; }

		/// <summary>
		/// Старое значение прогнозной даты начала.
		/// </summary>
		public DateTime? OldPlannedStartDate { get; set; }
	}
}
