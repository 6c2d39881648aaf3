namespace Resources {
    /// <summary>
    ///    Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SL_Web_Schedule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Web_Schedule() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVROLIN.Localizations.Resources.SL_Web_Schedule", typeof(SL_Web_Schedule).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///    Ищет локализованную строку, похожую на Через 10 минут.
        /// </summary>
        public static string A10Minutes {
            get {
                return ResourceManager.GetString("A10Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Через 15 минут.
        /// </summary>
        public static string A15Minutes {
            get {
                return ResourceManager.GetString("A15Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Через 30 минут.
        /// </summary>
        public static string A30Minutes {
            get {
                return ResourceManager.GetString("A30Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Через 5 минут.
        /// </summary>
        public static string A5Minutes {
            get {
                return ResourceManager.GetString("A5Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Через 60 минут.
        /// </summary>
        public static string A60Minutes {
            get {
                return ResourceManager.GetString("A60Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Через 6 минут.
        /// </summary>
        public static string A6Minutes {
            get {
                return ResourceManager.GetString("A6Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Календарь пока заполнен не полностью. Пожалуйста, обратитесь в службу поддержки для согласования даты начала основного рабочего процесса.
        /// </summary>
        public static string ActualDate {
            get {
                return ResourceManager.GetString("ActualDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Добавить календарь.
        /// </summary>
        public static string AddCalendar {
            get {
                return ResourceManager.GetString("AddCalendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Добавить из списка.
        /// </summary>
        public static string AddFromList {
            get {
                return ResourceManager.GetString("AddFromList", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Все статусы.
        /// </summary>
        public static string AllStatuses {
            get {
                return ResourceManager.GetString("AllStatuses", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Ежегодно в {0}-й день {1}-го месяца в {2}.
        /// </summary>
        public static string AnnuallyAtMonthDayTime {
            get {
                return ResourceManager.GetString("AnnuallyAtMonthDayTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Вернуться к списку ваших календарей.
        /// </summary>
        public static string BackToCalendarsList {
            get {
                return ResourceManager.GetString("BackToCalendarsList", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Все текущие и отпущенные этапы проекта {0} будут перерассчитаны по календарю {1}. Продолжить?.
        /// </summary>
        public static string CalculationReportConfirm {
            get {
                return ResourceManager.GetString("CalculationReportConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Календарь.
        /// </summary>
        public static string Calendar {
            get {
                return ResourceManager.GetString("Calendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на _копия.
        /// </summary>
        public static string CalendarCopyPostfix {
            get {
                return ResourceManager.GetString("CalendarCopyPostfix", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Вы уверены что хотите удалить этот календарь?.
        /// </summary>
        public static string CalendarDeletionConfirmation {
            get {
                return ResourceManager.GetString("CalendarDeletionConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Функции календаря не поддерживаются браузером Opera.
        /// </summary>
        public static string CalendarFunctionsNotSupportedInOpera {
            get {
                return ResourceManager.GetString("CalendarFunctionsNotSupportedInOpera", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Календарь влияет на связанный объект - проект {0}.
        /// </summary>
        public static string CalendarLinkedTitle {
            get {
                return ResourceManager.GetString("CalendarLinkedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Календарь не найден.
        /// </summary>
        public static string CalendarNotFound {
            get {
                return ResourceManager.GetString("CalendarNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Чтобы изменить даты начала и окончания проекта {0}, выберите этап проекта или работу. Это изменит даты этапа проекта или работы.
        /// </summary>
        public static string CannotEditPlanDatesOfProject {
            get {
                return ResourceManager.GetString("CannotEditPlanDatesOfProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на В этом календаре ошибка. Невозможно переместить задачу. Пожалуйста, внесите исправления в календарь и повторите попытку..
        /// </summary>
        public static string CanNotMoveItemWarning {
            get {
                return ResourceManager.GetString("CanNotMoveItemWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на У вас нет прав для просмотра календаря {0}. Если у вас есть проблемы с проектом, обратитесь, пожалуйста, в службу поддержки.
        /// </summary>
        public static string CannotViewScheduleCalendar {
            get {
                return ResourceManager.GetString("CannotViewScheduleCalendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Даты проекта могут отобразиться некорректно. Пожалуйста, сперва сохраните изменения проекта, сделав нажав кнопку &quot;Сохранить&quot;.
        /// </summary>
        public static string ChangeDatesBeforeSaving {
            get {
                return ResourceManager.GetString("ChangeDatesBeforeSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Копировать календарь.
        /// </summary>
        public static string CopyCalendar {
            get {
                return ResourceManager.GetString("CopyCalendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на часа/ов в день.
        /// </summary>
        public static string CountOfWorkingHoursInDay {
            get {
                return ResourceManager.GetString("CountOfWorkingHoursInDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на часа/ов в месяц.
        /// </summary>
        public static string CountOfWorkingHoursInMonth {
            get {
                return ResourceManager.GetString("CountOfWorkingHoursInMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на часа/ов в неделю.
        /// </summary>
        public static string CountOfWorkingHoursInWeek {
            get {
                return ResourceManager.GetString("CountOfWorkingHoursInWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на часа/ов в год.
        /// </summary>
        public static string CountOfWorkingHoursInYear {
            get {
                return ResourceManager.GetString("CountOfWorkingHoursInYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Создать напоминание.
        /// </summary>
        public static string CreateNote {
            get {
                return ResourceManager.GetString("CreateNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Ежедневно в {0}.
        /// </summary>
        public static string DailyAtTime {
            get {
                return ResourceManager.GetString("DailyAtTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Ежедневное.
        /// </summary>
        public static string DailyModeLong {
            get {
                return ResourceManager.GetString("DailyModeLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на ежедневно.
        /// </summary>
        public static string DailyModeLow {
            get {
                return ResourceManager.GetString("DailyModeLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Дата.
        /// </summary>
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на д.
        /// </summary>
        public static string DayShortTitle {
            get {
                return ResourceManager.GetString("DayShortTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на дней.
        /// </summary>
        public static string DaysLow {
            get {
                return ResourceManager.GetString("DaysLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Текущий календарь заменен по календарю по-умолчанию. Действия в текущем календаре будут потеряны. Вы уверены, что хотите изменить календарь?.
        /// </summary>
        public static string DefaultCalendarConfirmation {
            get {
                return ResourceManager.GetString("DefaultCalendarConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Удалить календарь.
        /// </summary>
        public static string DeleteCalendar {
            get {
                return ResourceManager.GetString("DeleteCalendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Вы уверены что хотите удалить напоминание?.
        /// </summary>
        public static string DeleteConfirmation {
            get {
                return ResourceManager.GetString("DeleteConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Не отображать ночное время.
        /// </summary>
        public static string DontShowNightTime {
            get {
                return ResourceManager.GetString("DontShowNightTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Не используется.
        /// </summary>
        public static string DontUse {
            get {
                return ResourceManager.GetString("DontUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Каждые.
        /// </summary>
        public static string Every {
            get {
                return ResourceManager.GetString("Every", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Фильтр по статусу.
        /// </summary>
        public static string FilterOnStatus {
            get {
                return ResourceManager.GetString("FilterOnStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Первый день недели.
        /// </summary>
        public static string FirstDayOfWeek {
            get {
                return ResourceManager.GetString("FirstDayOfWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Пятница.
        /// </summary>
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на По календарю.
        /// </summary>
        public static string FromCalendar {
            get {
                return ResourceManager.GetString("FromCalendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Системные.
        /// </summary>
        public static string FromSystem {
            get {
                return ResourceManager.GetString("FromSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Перейти на этот день.
        /// </summary>
        public static string GoToThisDay {
            get {
                return ResourceManager.GetString("GoToThisDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на мин.
        /// </summary>
        public static string HoursColumnMinutes {
            get {
                return ResourceManager.GetString("HoursColumnMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на часов.
        /// </summary>
        public static string HoursLow {
            get {
                return ResourceManager.GetString("HoursLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Как правильно использовать календарь .
        /// </summary>
        public static string HowToUseCalendar {
            get {
                return ResourceManager.GetString("HowToUseCalendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Сделать календарем по-умолчанию.
        /// </summary>
        public static string MakeDefaultCalendar {
            get {
                return ResourceManager.GetString("MakeDefaultCalendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Понедельник.
        /// </summary>
        public static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Ежемесячно {0} числа в {1}.
        /// </summary>
        public static string MonthlyAtDayTime {
            get {
                return ResourceManager.GetString("MonthlyAtDayTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на мес.
        /// </summary>
        public static string MonthShortTitle {
            get {
                return ResourceManager.GetString("MonthShortTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Перенос на дату.
        /// </summary>
        public static string MoveOnDate {
            get {
                return ResourceManager.GetString("MoveOnDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на У календаря обязательно должно быть название.
        /// </summary>
        public static string NeedCalendarName {
            get {
                return ResourceManager.GetString("NeedCalendarName", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Укажите название.
        /// </summary>
        public static string NeedToSetName {
            get {
                return ResourceManager.GetString("NeedToSetName", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Никогда.
        /// </summary>
        public static string Never {
            get {
                return ResourceManager.GetString("Never", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Отключено.
        /// </summary>
        public static string NeverModeLong {
            get {
                return ResourceManager.GetString("NeverModeLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на отключено.
        /// </summary>
        public static string NeverModeLow {
            get {
                return ResourceManager.GetString("NeverModeLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Нерабочие дни и праздничные дни.
        /// </summary>
        public static string NotWorkingDaysHolidays {
            get {
                return ResourceManager.GetString("NotWorkingDaysHolidays", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Онлайн.
        /// </summary>
        public static string OnlineModeLong {
            get {
                return ResourceManager.GetString("OnlineModeLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на онлайн.
        /// </summary>
        public static string OnlineModeLow {
            get {
                return ResourceManager.GetString("OnlineModeLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Busy &lt;br/&gt; Обратите внимание!  Если проект уже начал выполняться до переключения в режим online, то функции календаря будут недоступны.
        /// </summary>
        public static string OnlineModeWarning {
            get {
                return ResourceManager.GetString("OnlineModeWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Владелец.
        /// </summary>
        public static string Owner {
            get {
                return ResourceManager.GetString("Owner", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Посуточно.
        /// </summary>
        public static string PerDayModeLong {
            get {
                return ResourceManager.GetString("PerDayModeLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Почасовое.
        /// </summary>
        public static string PerHourModeLong {
            get {
                return ResourceManager.GetString("PerHourModeLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на по времени.
        /// </summary>
        public static string PeriodModeLow {
            get {
                return ResourceManager.GetString("PeriodModeLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Дата начала выбранного проекта отличается от даты начала согласно календарю. Выберите дополнительные параметры сохранения.
        /// </summary>
        public static string PlanStartDateDifferFromOneInCalendarChooseOption {
            get {
                return ResourceManager.GetString("PlanStartDateDifferFromOneInCalendarChooseOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Календарь.
        /// </summary>
        public static string ProductionCalendar {
            get {
                return ResourceManager.GetString("ProductionCalendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Календари.
        /// </summary>
        public static string ProductionCalendars {
            get {
                return ResourceManager.GetString("ProductionCalendars", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на {0} из {1}.
        /// </summary>
        public static string ProductionCalendarsCount {
            get {
                return ResourceManager.GetString("ProductionCalendarsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Показать все проекты в портфеле.
        /// </summary>
        public static string ProjectListInPortfolio {
            get {
                return ResourceManager.GetString("ProjectListInPortfolio", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Напоминание.
        /// </summary>
        public static string Reminder {
            get {
                return ResourceManager.GetString("Reminder", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Через.
        /// </summary>
        public static string RemindIn {
            get {
                return ResourceManager.GetString("RemindIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на через.
        /// </summary>
        public static string RemindInLow {
            get {
                return ResourceManager.GetString("RemindInLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Отложить.
        /// </summary>
        public static string RemindLaterText {
            get {
                return ResourceManager.GetString("RemindLaterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на напомнить.
        /// </summary>
        public static string RemindLow {
            get {
                return ResourceManager.GetString("RemindLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на за.
        /// </summary>
        public static string RemindTimeBeforeLow {
            get {
                return ResourceManager.GetString("RemindTimeBeforeLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Суббота.
        /// </summary>
        public static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Сохранить и пересчитать даты.
        /// </summary>
        public static string SaveChanges {
            get {
                return ResourceManager.GetString("SaveChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Не удалось сохранить проект.
        /// </summary>
        public static string SaveProjectError {
            get {
                return ResourceManager.GetString("SaveProjectError", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Сохранить без пересчёта дат.
        /// </summary>
        public static string SaveWithoutDatesChange {
            get {
                return ResourceManager.GetString("SaveWithoutDatesChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Выберите параметры.
        /// </summary>
        public static string SavingParametersChoice {
            get {
                return ResourceManager.GetString("SavingParametersChoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Обновление расписания.
        /// </summary>
        public static string ScheduleUpdateMode {
            get {
                return ResourceManager.GetString("ScheduleUpdateMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Показать все мои задачи.
        /// </summary>
        public static string ShowAllMyTasks {
            get {
                return ResourceManager.GetString("ShowAllMyTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Показать связанные.
        /// </summary>
        public static string ShowLinked {
            get {
                return ResourceManager.GetString("ShowLinked", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на показать.
        /// </summary>
        public static string ShowLow {
            get {
                return ResourceManager.GetString("ShowLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Показывать задачи без дочерних.
        /// </summary>
        public static string ShowTaskWithoutChild {
            get {
                return ResourceManager.GetString("ShowTaskWithoutChild", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Календарь, привязанный к вашему профилю .
        /// </summary>
        public static string SpaceUser {
            get {
                return ResourceManager.GetString("SpaceUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Статус.
        /// </summary>
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Воскресение.
        /// </summary>
        public static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Шкала времени.
        /// </summary>
        public static string SwitchTimeScaleNameTemplate {
            get {
                return ResourceManager.GetString("SwitchTimeScaleNameTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Четверг.
        /// </summary>
        public static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на По таймеру.
        /// </summary>
        public static string TimerModeLong {
            get {
                return ResourceManager.GetString("TimerModeLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на по таймеру.
        /// </summary>
        public static string TimerModeLow {
            get {
                return ResourceManager.GetString("TimerModeLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Сегодня.
        /// </summary>
        public static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Сделать.
        /// </summary>
        public static string TransformTo {
            get {
                return ResourceManager.GetString("TransformTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Вторник.
        /// </summary>
        public static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Измерение.
        /// </summary>
        public static string UpdateByTimer {
            get {
                return ResourceManager.GetString("UpdateByTimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Ежедневно.
        /// </summary>
        public static string UpdateDaily {
            get {
                return ResourceManager.GetString("UpdateDaily", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Не обновлять.
        /// </summary>
        public static string UpdateNever {
            get {
                return ResourceManager.GetString("UpdateNever", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Автоматически.
        /// </summary>
        public static string UpdateOnline {
            get {
                return ResourceManager.GetString("UpdateOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Время обновления.
        /// </summary>
        public static string UpdateTime {
            get {
                return ResourceManager.GetString("UpdateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Пользователь.
        /// </summary>
        public static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на У вас не работают функции календаря, потому что вы используете браузер &lt;a href=&quot;https://support.google.com/a/answer/11728891&quot; target=&quot;_blank&quot;&gt;Opera&lt;/a&gt;. Эти функции поддерживаются браузерами Microsoft Edge, Internet Explorer, Firefox, Google Chrome и их производными..
        /// </summary>
        public static string UserAnotherBrowser {
            get {
                return ResourceManager.GetString("UserAnotherBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Вид.
        /// </summary>
        public static string ViewOptions {
            get {
                return ResourceManager.GetString("ViewOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на параметры вида.
        /// </summary>
        public static string ViewOptionsLow {
            get {
                return ResourceManager.GetString("ViewOptionsLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Среда.
        /// </summary>
        public static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Каждый {0} по {1} в полдень в {2}.
        /// </summary>
        public static string WeeklyAtNthWeekDaysTime {
            get {
                return ResourceManager.GetString("WeeklyAtNthWeekDaysTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на н.
        /// </summary>
        public static string WeekShortTitle {
            get {
                return ResourceManager.GetString("WeekShortTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на С периодом.
        /// </summary>
        public static string WithInterval {
            get {
                return ResourceManager.GetString("WithInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Рабочие дни.
        /// </summary>
        public static string WorkingDays {
            get {
                return ResourceManager.GetString("WorkingDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Рабочих часов.
        /// </summary>
        public static string WorkingHours {
            get {
                return ResourceManager.GetString("WorkingHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на р.н.
        /// </summary>
        public static string WorkWeekShortTitle {
            get {
                return ResourceManager.GetString("WorkWeekShortTitle", resourceCulture);
            }
        }
    }
}
