/*
 * Scheduled-event trigger message that adds an optional object identifier and a parameter string
 * to the inherited business operation code.
 */
using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;


namespace EVROLIN.Bus.Messages.Triggers.ScheduledEvents
{
    /// <summary>
    /// Сообщение о наступлении события по подписке из очереди
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ScheduledEventBySubscriptionMessageDescription")]
    public class ScheduledEventBySubscriptionMessage : ScheduledEventMessageBase
    {
        /// <summary>
        /// Nullable, so a message can carry no object at all.
        /// </summary>
        public Guid? ObjectId { get; set; }
        
        public string Parameters { get; set; }
    }
}
