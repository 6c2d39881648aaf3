/*
 * Message for a created document string field; it mirrors the discussion string created message
 * but derives from the document requisite base instead.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Fields.Interfaces;
using Resources = EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
	[TriggerMessage(typeof(Resources.SL_Triggers), nameof(Resources.SL_Triggers.DocumentStringFieldCreatedMessageDescription))]
	public class DocumentStringFieldCreatedMessage : DocumentRequisiteMessageBase, IFieldCreated<string>
	{
		public string NewValue { get; set; }
	}
}
