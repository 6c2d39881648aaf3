/*
 * Message for a created parent project link, carrying only the new parent id, which is nullable
 * and so may be absent.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectParentProjectCreatedMessageDescription))]
	public class ProjectParentProjectCreatedMessage : ProjectFieldMessageBase
	{
		public Guid? NewParentProjectId { get; set; }
	}
}
