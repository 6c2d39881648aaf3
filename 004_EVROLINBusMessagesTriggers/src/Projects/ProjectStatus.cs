using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
    /// <summary>
    /// An enum of possible project states.
    /// </summary>
    [EnumType(typeof(Resources.SL_Triggers), "ProjectStatusDescription")]
    public enum ProjectStatus
    {
        /// <summary>
        /// Proposed.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "ProposedProjectStatusName")]
        Proposed = 1,

        /// <summary>
        /// Ontrack.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "OnTrackProjectStatusName")]
        Ontrack = 3,

        /// <summary>
        /// Ready.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "ReadyProjectStatusName")]
        Ready = 9,

        /// <summary>
        /// Completed.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "CompletedProjectStatusName")]
        Completed = 6,

        /// <summary>
        /// Cancelled.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "CancelledProjectStatusName")]
        Cancelled = 7,

        /// <summary>
        /// Deferred.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "DeferredProjectStatusName")]
        Deferred = 8,
    }
}
