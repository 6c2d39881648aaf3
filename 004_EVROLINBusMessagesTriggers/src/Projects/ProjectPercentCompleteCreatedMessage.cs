
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	using Resources = EVROLIN.Bus.Messages.Triggers.Resources.SL_Triggers;
	/// <summary>
	/// Создание процента завершения по проекту.
	/// </summary>
	[TriggerMessage(typeof(Resources), nameof(Resources.ProjectPercentCompleteCreatedMessageDescription))]
	public class ProjectPercentCompleteCreatedMessage : ProjectFieldMessageBase
	{
		/// <summary>
		/// Новое значение процента завершения.
		/// </summary>
		public int? NewPercentComplete { get; set; }
	}
}
