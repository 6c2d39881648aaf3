
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание статуса проекта.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectStatusCreatedMessageDescription))]
	public class ProjectStatusCreatedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение статуса проекта.
		/// </summary>
		public ProjectStatus NewStatus { get; set; }
	}
}
