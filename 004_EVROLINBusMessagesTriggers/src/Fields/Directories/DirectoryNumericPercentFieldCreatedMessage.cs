/*
 * Carries only the new percent value as a nullable double, with no OldValue, plus the inherited
 * DirectoryId.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Directories
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DirectoryNumericPercentFieldCreatedMessageDescription")]
    public class DirectoryNumericPercentFieldCreatedMessage : DirectoryFieldMessageBase, IFieldCreated<double?>
    {
        public double? NewValue { get; set; }
    }
}
