/*
 * Marks a document creation; it adds no fields and carries only those of the document base.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Documents
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DocumentCreatedMessageDescription))]
	public class DocumentCreatedMessage : DocumentMessageBase
	{
	}
}
