using System;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;


namespace EVROLIN.Bus.Messages.Triggers.Timesheets
{
    /// <summary>
    /// Сообщение-триггер о переходе сотрудника в статус "Согласование табеля".
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "TimesheetOnApprovementMessageDescription")]
    public class TimesheetOnApprovementMessage
    {
        /// <summary>
        /// Ид. сотрудника.
        /// </summary>
        public Guid PersonId { get; set; }

        /// <summary>
        /// День.
        /// </summary>
        public DateTime Date { get; set; }
    }
}
