using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание прогнозной даты начала по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectPlannedStartDateCreatedMessageDescription))]
	public class ProjectPlannedStartDateCreatedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение прогнозной даты начала.
		/// </summary>
		public DateTime? NewPlannedStartDate { get; set; }
	}
}
