using FENVENIA.Schedule;

namespace Belsaria.Infrastructure.WorkCalendar
{
    /// <summary>
    /// Получение рабочего календаря.
    /// </summary>
    public interface IWorkCalendarService
    {
        /// <summary>
        /// Возвращаем рабочий календарь
        /// 
        /// Данный метод должен кэшировать последний рабочий календарь, 
        /// и при его изменении - заменит в кэше на актуальную. 
        /// 
        /// Так как рабочий календарь не является большим объектом, и не меняется часто,
        /// то нет смысла заставлять клиентский код обновлять его.
        /// </summary>
        IWorkCalendar GetWorkCalendar();
    }
}
