/*
 * Message for a document's first active version, with the same nullable old and new version id
 * pair as the active-version change message.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Documents
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DocumentFirstSetActiveVersionMessageDescription))]
	public class DocumentFirstSetActiveVersionMessage : DocumentUpdatedMessage
	{
		public Guid? OldDocumentActiveVersionId { get; set; }

		public Guid? NewDocumentActiveVersionId { get; set; }
	}
}
