/*
 * Holds only the new HTML string, with no OldValue. The inherited DirectoryId identifies the
 * directory.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryHtmlFieldCreatedMessageDescription")]
    public class DirectoryHtmlFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<string>
    {
        public string NewValue { get; set; }
    }
}
