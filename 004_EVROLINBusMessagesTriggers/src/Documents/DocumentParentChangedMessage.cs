/*
 * Message for moving a document under another parent; the old and new parent ids are not nullable,
 * so an unset one reads as Guid.Empty.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Documents
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DocumentParentChangedMessageDescription))]
	public class DocumentParentChangedMessage : DocumentUpdatedMessage
	{
		public Guid OldParentId { get; set; }

		public Guid NewParentId { get; set; }
	}
}
