
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Изменение статуса проекта.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectStatusChangedMessageDescription))]
	public class ProjectStatusChangedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение статуса проекта.
		/// </summary>
		public ProjectStatus NewStatus { get; set; }

		/// <summary>
		/// Старое значение статуса проекта.
		/// </summary>
		public ProjectStatus OldStatus { get; set; }
	}
}
