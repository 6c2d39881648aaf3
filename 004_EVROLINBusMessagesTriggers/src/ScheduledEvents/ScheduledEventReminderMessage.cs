using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;


namespace EVROLIN.Bus.Messages.Triggers.ScheduledEvents
{
    /// <summary>
    /// Сообщение о наступлении напоминания по ТОЗ
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ScheduledEventReminderMessageDescription")]
    public class ScheduledEventReminderMessage
    {
        /// <summary>
        /// Идентификатор записи журнала событий
        /// </summary>
        public Guid Id { get; private set; }

        /// <summary>
        /// Идентификатор ТОЗ
        /// </summary>
        public Guid ScheduledEventId { get; set; }

        /// <summary>
        /// Идентификатор СС
        /// </summary>
        public Guid? TimerId { get; set; }

        /// <summary>
        /// Parameterless constructor, so each reminder message starts with its own unique Id before
        /// any other property is set.
        /// </summary>
        public ScheduledEventReminderMessage()
        {
            // Id is assigned here, not by the sender, so every new instance gets a fresh
            // journal-entry identifier; the private setter leaves it settable only from inside the
            // class.
            Id = Guid.NewGuid();
        }
    }
}
