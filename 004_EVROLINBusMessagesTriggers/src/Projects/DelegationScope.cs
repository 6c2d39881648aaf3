using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
    /// <summary>
    /// The delegationscope to set
    /// </summary>
    [EnumType(typeof(Resources.SL_Triggers), "DelegationScopeDescription")]
    public enum DelegationScope
    {
        /// <summary>
        /// Set the delegationobject.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "DelegationScopeObjectName")]
        Object = 0,

        /// <summary>
        /// Set all Hiercharymates.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "DelegationScopeAllHierarchyName")]
        AllHierarchy = 1,

        /// <summary>
        /// Set all hierchary mates upper the taskmates.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "DelegationScopeUserHierarchyName")]
        UserHierarchy = 2
    }
}
