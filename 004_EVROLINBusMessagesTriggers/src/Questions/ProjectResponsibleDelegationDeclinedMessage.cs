using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Questions
{
    /// <summary>
    /// Сообщение об отклонении запроса делегирования участия в роли Ответственный
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectResponsibleDelegationDeclinedMessageDescription")]
    public class ProjectResponsibleDelegationDeclinedMessage : ProjectQuestionDeclinedBaseMessage
    {
    }
}
