/*
 * Carries only the new flag as a nullable bool, so it may be true, false or null, with no
 * OldValue.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentBooleanFieldCreatedMessageDescription")]
    public class DocumentBooleanFieldCreatedMessage : DocumentRequisiteMessageBase, IFieldCreated<bool?>
    {
        public bool? NewValue { get; set; }
    }
}
