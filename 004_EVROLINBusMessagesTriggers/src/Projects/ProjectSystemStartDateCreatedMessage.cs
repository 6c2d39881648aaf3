using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание системной даты начала по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectSystemStartDateCreatedMessageDescription))]
	public class ProjectSystemStartDateCreatedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение системной даты начала.
		/// </summary>
		public DateTime? NewSystemStartDate { get; set; }
	}
}
