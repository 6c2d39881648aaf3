/*
 * Abstract base for project member messages, linking one person to a project through a member id,
 * a system role and the project's id, name and type.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectMemberMessageBaseDescription))]
	public abstract class ProjectMemberMessageBase
	{
		public Guid ProjectMemberId { get; set; }

		public Guid ProjectId { get; set; }

		public string ProjectName { get; set; }

		[ProjectType]
		public Guid ProjectTypeId { get; set; }

		public Guid PersonId { get; set; }

		public ProjectMemberSystemRole SystemRole { get; set; }
	}
}
