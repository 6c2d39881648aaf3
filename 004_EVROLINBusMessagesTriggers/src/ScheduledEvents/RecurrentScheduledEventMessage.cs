/*
 * Concrete trigger message for recurrent scheduled events; its only data is the inherited business
 * operation code.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;


namespace EVROLIN.Bus.Messages.Triggers.ScheduledEvents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "RecurrentScheduledEventMessageDescription")]
    public class RecurrentScheduledEventMessage : ScheduledEventMessageBase
    {
    }
}
