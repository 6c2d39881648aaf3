using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Questions
{
    /// <summary>
    /// Сообщение об отклонении приглашения стать участником
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectMemberInvitationDeclinedMessageDescription")]
    public class ProjectMemberInvitationDeclinedMessage : ProjectQuestionDeclinedBaseMessage
    {
    }
}
