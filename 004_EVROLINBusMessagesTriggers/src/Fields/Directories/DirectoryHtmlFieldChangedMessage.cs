/*
 * Holds the HTML content before and after a change as plain strings, plus the DirectoryId
 * inherited from the base.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryHtmlFieldChangedMessageDescription")]
    public class DirectoryHtmlFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<string>
    {
        public string NewValue { get; set; }
        public string OldValue { get; set; }
    }
}
