using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Output
{
    /// <summary>
    /// Сообщение о создании сообщения в ленте активностей
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "NotificationMessageDescription")]
    public class NotificationMessage
    {
        /// <summary>
        /// Код сообщения
        /// </summary>
        public Guid MessageId { get; set; }

        /// <summary>
        /// Текст сообщения
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// ID персон, которым требуется передать сообщение
        /// </summary>
        public Guid[] PersonIds { get; set; }

        /// <summary>
        /// Тип сообщения
        /// </summary>
        public MessageType Type { get; set; }

        /// <summary>
        /// Дата создания
        /// </summary>
        public DateTime CreationDate { get; set; }


        /// <summary>
        /// Summary for logs: type full name, then message id, text, type and creation date.
        /// </summary>
        public override string ToString()
        {
            // PersonIds is left out of this text, so log lines show neither the recipients nor
            // their count; Text is written in full and may be long.
            return string.Format("{0}: MessageId='{1}', Text='{2}', Type='{3}', CreationDate='{4}'", GetType().FullName, MessageId, Text, Type, CreationDate);
        }
    }
}
