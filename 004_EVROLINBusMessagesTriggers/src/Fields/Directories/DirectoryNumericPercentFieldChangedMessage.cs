/*
 * Carries the old and new percent values as nullable doubles, so either side may be null, plus the
 * inherited DirectoryId.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryNumericPercentFieldChangedMessageDescription")]
    public class DirectoryNumericPercentFieldChangedMessage : DirectoryFieldMessageBase, IFieldChanged<double?>
    {
        public double? NewValue { get; set; }
        public double? OldValue { get; set; }
    }
}
