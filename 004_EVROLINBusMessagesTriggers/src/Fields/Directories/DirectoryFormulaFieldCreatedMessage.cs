/*
 * Carries only the new formula string, with no OldValue, together with the DirectoryId inherited
 * from the base.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryFormulaFieldCreatedMessageDescription")]
    public class DirectoryFormulaFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<string>
    {
        public string NewValue { get; set; }
    }
}
