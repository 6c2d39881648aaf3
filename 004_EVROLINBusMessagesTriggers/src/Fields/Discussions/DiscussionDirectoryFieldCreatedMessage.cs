/*
 * Message for a created discussion directory field; its new value is a list of Guids, which stays
 * null unless the sender sets it, since nothing here initializes it.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using System.Collections.Generic;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionDirectoryFieldCreatedMessageDescription))]
	public class DiscussionDirectoryFieldCreatedMessage : DiscussionRequisiteMessageBase, IFieldCreated<List<Guid>>
	{
		public List<Guid> NewValue { get; set; }
	}
}
