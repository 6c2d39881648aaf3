/*
 * Marks a project update, carrying the base project fields and their field and requisite change
 * lists.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectUpdatedMessageDescription))]
	public class ProjectUpdatedMessage : ProjectMessageBase
	{
	}
}
