/*
 * Marks creation of a document version, adding nothing to the version fields it inherits.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Documents
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DocumentVersionCreatedMessageDescription))]
	public class DocumentVersionCreatedMessage : DocumentVersionMessageBase
	{
	}
}
