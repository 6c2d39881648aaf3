/*
 * Abstract base for discussion field messages, adding the discussion's id and name to the field
 * message base; the typed created and changed field messages derive from it.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Discussions
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DiscussionRequisiteMessageBaseDescription))]
	public abstract class DiscussionRequisiteMessageBase : FieldMessageBase
	{
		public Guid DiscussionId { get; set; }

		public string DiscussionName { get; set; }
	}
}
