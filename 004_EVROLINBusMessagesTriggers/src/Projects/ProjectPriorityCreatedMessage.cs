/*
 * Project priority set message holding only the new ProjectPriority, which reads as the enum's
 * zero value if left unset.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectPriorityCreatedMessageDescription))]
	public class ProjectPriorityCreatedMessage : ProjectFieldMessageBase
	{
		public ProjectPriority NewPriority { get; set; }
	}
}
