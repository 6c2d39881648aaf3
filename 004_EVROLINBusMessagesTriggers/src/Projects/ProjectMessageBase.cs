/*
 * Abstract base with a project's identity, parent, calendar, owner and responsible (each with an
 * optional delegate), priority and status, plus lists of field and requisite changes.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Fields;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectMessageBaseDescription))]
	public abstract class ProjectMessageBase
	{
		/// <summary>
		/// Starts both change lists empty so derived messages and senders can add to them without a
		/// null check; the public setters can still replace them, null included.
		/// </summary>
		public ProjectMessageBase()
		{
			ProjectFieldChanges		= new List<ProjectFieldMessageBase>();
			ProjectRequisitesChanges	= new List<FieldMessageBase>();
		}

		public Guid ProjectId { get; set; }

		public string ProjectName { get; set; }

		[ProjectType]
		public Guid ProjectTypeId { get; set; }

		public Guid? ProjectParentProjectId { get; set; }

		public Guid? ProjectCalendarId { get; set; }

		public Guid ProjectOwnerId { get; set; }

		public Guid? ProjectDelegatedOwnerId { get; set; }

		public Guid ProjectResponsibleId { get; set; }

		public Guid? ProjectDelegatedResponsibleId { get; set; }

		public ProjectPriority ProjectPriority { get; set; }

		public ProjectStatus ProjectStatus { get; set; }


		public List<ProjectFieldMessageBase> ProjectFieldChanges { get; set; }

		public List<FieldMessageBase>		ProjectRequisitesChanges { get; set; }
	}
}
