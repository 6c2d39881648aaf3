using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание ответственного за управление проектом по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectResponsibleCreatedMessageDescription))]
	public class ProjectResponsibleCreatedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение ответственного за управление проектом.
		/// </summary>
		public Guid NewResponsibleId { get; set; }
	}
}
