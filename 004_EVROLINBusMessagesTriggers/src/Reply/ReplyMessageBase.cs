using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Reply
{
    /// <summary>
    /// Базовое сообщение об изменении обсуждения в журнале событий
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ReplyMessageBaseDescription")]
    public abstract class ReplyMessageBase
    {
        /// <summary>
        /// ID персоны - инициатора основного обсуждения
        /// </summary>
        public Guid DiscussionAuthorId { get; set; }

        /// <summary>
        /// ID первого сообщения обсуждения
        /// </summary>
        public Guid RootId { get; set; }

        /// <summary>
        /// ID сообщения
        /// </summary>
        public Guid ReplyId { get; set; }

        /// <summary>
        /// ID персоны создателя текущего сообщения
        /// </summary>
        public Guid ReplyAuthorId { get; set; }

        /// <summary>
        /// Текст комментария
        /// </summary>
        public string ReplyText { get; set; }

        /// <summary>
        /// Дата создания сообщения
        /// </summary>
        public DateTime ReplyCreationDate { get; set; }
    }
}
