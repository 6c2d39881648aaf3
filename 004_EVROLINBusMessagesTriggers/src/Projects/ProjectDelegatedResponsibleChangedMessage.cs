/*
 * Message for a change of a project's delegated responsible person, with old and new ids, scope
 * and temporary-delegation data, plus child-project messages handed to the inherited collector.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.ProjectDelegatedResponsibleChangedMessageDescription))]
	public class ProjectDelegatedResponsibleChangedMessage : ProjectFieldMessageBase
	{
		public Guid? NewResponsibleId { get; set; }
		
		public Guid? OldResponsibleId { get; set; }
		
		public DelegationScope DelegationScope { get; set; }

		public bool IsTemporaryDelegation { get; set; }
		
		public DateTime? TemporaryDelegationDate { get; set; }


		public List<ProjectDelegatedResponsibleChangedMessage> ChildProjectsDelegatedResponsibleChangedMessages { get; set; }

		
		public List<ProjectDelegatedResponsibleChangedMessage> GetDelegatedResponsibleChangedMessages(HashSet<Guid> projectTypeIds, bool isIncludeParent)
		{
			// The parent flag stays true only if the caller asked for it and either responsible id
			// is set; for example, old null, new set and true passed in keeps true.
			isIncludeParent = (NewResponsibleId.HasValue || OldResponsibleId.HasValue) && isIncludeParent;

			return GetFieldChangedMessages(this, ChildProjectsDelegatedResponsibleChangedMessages, projectTypeIds, isIncludeParent);
		}
	}
}
