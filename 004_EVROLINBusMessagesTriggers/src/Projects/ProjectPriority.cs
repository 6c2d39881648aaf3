using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
    /// <summary>
    /// An enum of possible project priorities.
    /// </summary>
    [EnumType(typeof(Resources.SL_Triggers), "ProjectPriorityDescription")]
    public enum ProjectPriority {
        /// <summary>
        /// High.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "HighestProjectPriorityName")]
        High = 1,

        /// <summary>
        /// Low.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "LowProjectPriorityName")]
        Low = 2,

        /// <summary>
        /// Default.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "DefaultProjectPriorityName")]
        Default = 3
    }
}
