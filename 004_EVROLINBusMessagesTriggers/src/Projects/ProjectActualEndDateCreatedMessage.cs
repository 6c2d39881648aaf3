using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание даты фактического окончания по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectActualEndDateCreatedMessageDescription))]
	public class ProjectActualEndDateCreatedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение даты фактического окончания.
		/// </summary>
		public DateTime? NewActualEndDate { get; set; }
	}
}
