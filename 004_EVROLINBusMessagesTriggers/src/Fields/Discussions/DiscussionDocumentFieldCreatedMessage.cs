/*
 * Message for a created discussion document field; its only value is a new list of Guids, left
 * null unless the sender sets it.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionDocumentFieldCreatedMessageDescription))]
	public class DiscussionDocumentFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<List<Guid>>
	{
		public List<Guid> NewValue { get; set; }
	}
}
