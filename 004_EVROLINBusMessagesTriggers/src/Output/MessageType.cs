using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Output
{
    /// <summary>
    /// The message type of an outputtrigger.
    /// </summary>
    [EnumType(typeof(Resources.SL_Triggers), "NotificationMessageTypeDescription")]
    public enum MessageType : byte
    {
        /// <summary>
        /// Information only
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "InformationMessage")]
        Information = 0,

        /// <summary>
        /// Important messages
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "ImportantMessage")]
        Important = 1
    }
}
