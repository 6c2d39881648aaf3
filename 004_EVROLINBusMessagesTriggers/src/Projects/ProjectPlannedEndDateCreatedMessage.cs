using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание прогнозной даты окончания по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectPlannedEndDateCreatedMessageDescription))]
	public class ProjectPlannedEndDateCreatedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение прогнозной даты окончания.
		/// </summary>
		public DateTime? NewPlannedEndDate { get; set; }
	}
}
