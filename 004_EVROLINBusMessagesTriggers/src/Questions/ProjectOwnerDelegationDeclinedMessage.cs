using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Questions
{
    /// <summary>
    /// Сообщение об отклонении запроса делегирования роли Владелец проекта
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ProjectOwnerDelegationDeclinedMessageDescription")]
    public class ProjectOwnerDelegationDeclinedMessage : ProjectQuestionDeclinedBaseMessage
    {
    }
}
