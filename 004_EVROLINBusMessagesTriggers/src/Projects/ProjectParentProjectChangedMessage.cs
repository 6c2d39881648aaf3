/*
 * Message for moving a project to another parent, with new and old parent ids that are nullable,
 * so either side of the move can be null.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectParentProjectChangedMessageDescription))]
	public class ProjectParentProjectChangedMessage : ProjectFieldMessageBase
	{
		public Guid? NewParentProjectId { get; set; }
		
		public Guid? OldParentProjectId { get; set; }
	}
}
