using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание системной даты окончания по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectSystemEndDateCreatedMessageDescription))]
	public class ProjectSystemEndDateCreatedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение системной даты окончания.
		/// </summary>
		public DateTime? NewSystemEndDate { get; set; }
	}
}
