/*
 * Declares lookup of the default work calendar or of one by optional id.
 */
using System;

namespace FENVENIA.Schedule
{
    public interface IWorkCalendars
    {
        IWorkCalendar GetDefaultCalendar();
        IWorkCalendar GetWorkCalendar(Guid? calendarId);
    }
}
