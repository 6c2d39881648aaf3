/*
 * Project creation message adding an optional template id and a nullable root-template flag to the
 * project base fields.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectCreatedMessageDescription))]
	public class ProjectCreatedMessage : ProjectMessageBase
	{
		public Guid? TemplateId { get; set; }

		public bool? IsRootTemplate { get; set; }
	}
}
