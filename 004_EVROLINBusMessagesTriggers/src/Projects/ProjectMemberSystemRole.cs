using EVROLIN.Bus.Messages.Triggers.Attributes;

namespace EVROLIN.Bus.Messages.Triggers.Projects
{
    /// <summary>
    /// The project member system role
    /// </summary>
    [EnumType(typeof(Resources.SL_Triggers), "ProjectMemberSystemRoleDescription")]
    public enum ProjectMemberSystemRole
    {
        /// <summary>
        /// The owner.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "SystemRoleOwner")]
        Owner = 0,

        /// <summary>
        /// The responsible.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "SystemRoleResponsible")]
        Responsible = 1,

        /// <summary>
        /// The member.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "SystemRoleMember")]
        Member = 2,

        /// <summary>
        /// The owner and responsible.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "SystemRoleOwnerAndResponsible")]
        OwnerAndResponsible = 3,

        /// <summary>
        /// The member canceled.
        /// </summary>
        [EnumName(typeof(Resources.SL_Triggers), "SystemRoleMemberCanceled")]
        MemberCanceled = 4,
    }
}
