/*
 * Project priority change message holding new and old ProjectPriority values; as non-nullable
 * enums, unset ones read as the enum's zero value.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectPriorityChangedMessageDescription))]
	public class ProjectPriorityChangedMessage : ProjectFieldMessageBase
	{
		public ProjectPriority NewPriority { get; set; }
		
		public ProjectPriority OldPriority { get; set; }
	}
}
