
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Изменение процента завершения по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectPercentCompleteChangedMessageDescription))]
	public class ProjectPercentCompleteChangedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение процента завершения.
		/// </summary>
		public int? NewPercentComplete { get; set; }

		/// <summary>
		/// Старое значение процента завершения.
		/// </summary>
		public int? OldPercentComplete { get; set; }
	}
}
