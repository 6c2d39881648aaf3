/*
 * Marks a document update with only the base document fields; the active-version and parent change
 * messages derive from it.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Documents
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DocumentUpdatedMessageDescription))]
	public class DocumentUpdatedMessage : DocumentMessageBase
	{
	}
}
