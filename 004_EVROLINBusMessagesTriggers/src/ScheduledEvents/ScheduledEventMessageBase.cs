using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;


namespace EVROLIN.Bus.Messages.Triggers.ScheduledEvents
{
    /// <summary>
    /// Сообщение о наступлении события
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "ScheduledEventMessageBaseDescription")]
    public abstract class ScheduledEventMessageBase
    {
        /// <summary>
        /// Код бизнес операции
        /// </summary>
        public int BusinessOperationCode { get; set; }
    }
}
