/*
 * Marks a project member being added, with no fields beyond the member base.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectMemberCreatedMessageDescription))]
	public class ProjectMemberCreatedMessage : ProjectMemberMessageBase
	{
	}
}
