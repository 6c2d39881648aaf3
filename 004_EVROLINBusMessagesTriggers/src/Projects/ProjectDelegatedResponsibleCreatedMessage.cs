/*
 * Message for a delegated responsible person set on a project, carrying only the new id as a
 * nullable Guid.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectDelegatedResponsibleCreatedMessageDescription))]
	public class ProjectDelegatedResponsibleCreatedMessage : ProjectFieldMessageBase
	{
		public Guid? NewResponsibleId { get; set; }
	}
}
