using System;


using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание ответственного за проект по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectOwnerCreatedMessageDescription))]
	public class ProjectOwnerCreatedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение ответственного за проект.
		/// </summary>
		public Guid NewOwnerId { get; set; }
	}
}
