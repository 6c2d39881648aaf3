/*
 * Message for a change of a document's active version, adding the old and new version ids, both
 * nullable, to the inherited document update fields.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Documents
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DocumentActiveVersionChangedMessageDescription))]
	public class DocumentActiveVersionChangedMessage : DocumentUpdatedMessage
	{
		public Guid? OldDocumentActiveVersionId { get; set; }

		public Guid? NewDocumentActiveVersionId { get; set; }
	}
}
