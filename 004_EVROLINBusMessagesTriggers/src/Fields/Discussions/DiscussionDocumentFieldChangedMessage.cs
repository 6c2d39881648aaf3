/*
 * Message for a changed discussion document field, carrying new and old values as Guid lists, the
 * same shape as the directory messages; neither list is initialized here, so each may be null.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionDocumentFieldChangedMessageDescription))]
	public class DiscussionDocumentFieldChangedMessage : DiscussionRequisiteMessageBase, IFieldChanged<List<Guid>>
	{
		public List<Guid> NewValue { get; set; }

		public List<Guid> OldValue { get; set; }
	}
}
