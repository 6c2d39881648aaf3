/*
 * Project name set message with only the new name string and no old one.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectNameCreatedMessageDescription))]
	public class ProjectNameCreatedMessage : ProjectFieldMessageBase
	{
		public string NewName { get; set; }
	}
}
