using System;

namespace Belsaria.Messaging
{
    /// <summary>
    /// Generic message with an id and a text body.
    /// </summary>
    public class Message
    {
        //Id сообщения
        public Guid Id { get; set; }

        //Текст сообщения
        public string Body { get; set; }
    }
}
