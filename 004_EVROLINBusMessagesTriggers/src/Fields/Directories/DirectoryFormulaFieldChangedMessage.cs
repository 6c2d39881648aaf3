/*
 * Carries the previous and new formula values as strings, alongside the inherited DirectoryId.
 * Either string may be null.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryFormulaFieldChangedMessageDescription")]
    public class DirectoryFormulaFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<string>
    {
        public string NewValue { get; set; }
        public string OldValue { get; set; }
    }
}
