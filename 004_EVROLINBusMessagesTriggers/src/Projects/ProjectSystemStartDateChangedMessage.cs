using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Изменение системной даты начала по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectSystemStartDateChangedMessageDescription))]
	public class ProjectSystemStartDateChangedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение системной даты начала.
		/// </summary>
		public DateTime? NewSystemStartDate { get; set; }

		/// <summary>
		/// Старое значение системной даты начала.
		/// </summary>
		public DateTime? OldSystemStartDate { get; set; }
	}
}
