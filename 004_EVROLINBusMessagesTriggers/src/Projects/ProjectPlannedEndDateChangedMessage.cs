using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Изменение прогнозной даты окончания по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectPlannedEndDateChangedMessageDescription))]
	public class ProjectPlannedEndDateChangedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение прогнозной даты окончания.
		/// </summary>
		public DateTime? NewPlannedEndDate { get; set; }

		/// <summary>
		/// Старое значение прогнозной даты окончания.
		/// </summary>
		public DateTime? OldPlannedEndDate { get; set; }
	}
}
