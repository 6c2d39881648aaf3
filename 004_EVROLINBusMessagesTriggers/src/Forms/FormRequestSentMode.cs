using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Forms
{
    /// <summary>
    /// The mode of the formrequest were sent.
    /// </summary>
    [EnumType(typeof(Resources.SL_Triggers), "FormRequestSentModeDescription")]
    public enum FormRequestSentMode
    {
        /// <summary>
        /// Informs a user manually.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "ManualFormRequestSentModeName")]
        Manual = 1,

        /// <summary>
        /// Informs user scheduled.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "ScheduleFormRequestSentModeName")]
        Schedule = 2
    }
}
