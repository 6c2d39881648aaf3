using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание даты фактического начала по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectActualStartDateCreatedMessageDescription))]
	public class ProjectActualStartDateCreatedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение даты фактического начала.
		/// </summary>
		public DateTime? NewActualStartDate { get; set; }
	}
}
