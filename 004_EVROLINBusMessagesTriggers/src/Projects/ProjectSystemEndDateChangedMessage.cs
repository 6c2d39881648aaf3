using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Изменение системной даты окончания по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectSystemEndDateChangedMessageDescription))]
	public class ProjectSystemEndDateChangedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение системной даты окончания.
		/// </summary>
		public DateTime? NewSystemEndDate { get; set; }

		/// <summary>
		/// Старое значение системной даты окончания.
		/// </summary>
		public DateTime? OldSystemEndDate { get; set; }
	}
}
