using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Reply
{
    /// <summary>
    /// Сообщение о создании обсуждения в журнале событий
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ReplyCreatedMessageDescription")]
    public class ReplyCreatedMessage : ReplyMessageBase
    {
    }
}
