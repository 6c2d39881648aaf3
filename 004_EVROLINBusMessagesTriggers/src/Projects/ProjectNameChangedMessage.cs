/*
 * Project name change message carrying new and old names as strings on top of the project field
 * base.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectNameChangedMessageDescription))]
	public class ProjectNameChangedMessage : ProjectFieldMessageBase
	{
		public string NewName { get; set; }

		public string OldName { get; set; }
	}
}
