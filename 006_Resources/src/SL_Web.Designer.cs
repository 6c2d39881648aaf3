namespace Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SL_Web {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Web() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SL.Localizations.Resources.SL_Web", typeof(SL_Web).Assembly);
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
        ///   Ищет локализованную строку, похожую на Принять/Согласовать.
        /// </summary>
        public static string Accept {
            get {
                return ResourceManager.GetString("Accept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Принять/согласовать.
        /// </summary>
        public static string AcceptLow {
            get {
                return ResourceManager.GetString("AcceptLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код подтверждения.
        /// </summary>
        public static string ActivationCode {
            get {
                return ResourceManager.GetString("ActivationCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить.
        /// </summary>
        public static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить страницу.
        /// </summary>
        public static string AddCurrentPage {
            get {
                return ResourceManager.GetString("AddCurrentPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить.
        /// </summary>
        public static string AddLow {
            get {
                return ResourceManager.GetString("AddLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес.
        /// </summary>
        public static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип адреса.
        /// </summary>
        public static string AddressType {
            get {
                return ResourceManager.GetString("AddressType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вход под учетной записью Microsoft Windows.
        /// </summary>
        public static string ADFS_Login_ActiveDirectory {
            get {
                return ResourceManager.GetString("ADFS_Login.ActiveDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нажмите &quot;Войти&quot;
        ///для входа под учетной записью домена Microsoft Windows ({0}{1})..
        /// </summary>
        public static string ADFS_Login_Empty {
            get {
                return ResourceManager.GetString("ADFS_Login.Empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Войти.
        /// </summary>
        public static string ADFS_Login_SignIn {
            get {
                return ResourceManager.GetString("ADFS_Login.SignIn", resourceCulture);
            }
        }
        
        public static string BelsariaCopyright {
            get {
                return ResourceManager.GetString("BelsariaCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы можете купить лицензии до {0}.
        ///Для продления используемых вами лицензий, пожалуйста, свяжитесь со службой поддержки..
        /// </summary>
        public static string BelsariaDates {
            get {
                return ResourceManager.GetString("BelsariaDates", resourceCulture);
            }
        }
        
        public static string BelsariaLinks {
            get {
                return ResourceManager.GetString("BelsariaLinks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Управление проектами.
        /// </summary>
        public static string BelsariaSystem {
            get {
                return ResourceManager.GetString("BelsariaSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на после верхнего регистра.
        /// </summary>
        public static string AfterUpperCase {
            get {
                return ResourceManager.GetString("AfterUpperCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все.
        /// </summary>
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все.
        /// </summary>
        public static string AllLow {
            get {
                return ResourceManager.GetString("AllLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все проекты.
        /// </summary>
        public static string AllProjects {
            get {
                return ResourceManager.GetString("AllProjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все шаблоны.
        /// </summary>
        public static string AllTemplates {
            get {
                return ResourceManager.GetString("AllTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на И.
        /// </summary>
        public static string And {
            get {
                return ResourceManager.GetString("And", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Применить.
        /// </summary>
        public static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполняется автофоновое обновление. Пожалуйста, подождите..
        /// </summary>
        public static string AutoRequest {
            get {
                return ResourceManager.GetString("AutoRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Назад.
        /// </summary>
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обратно к списку новостей.
        /// </summary>
        public static string BackToNewsList {
            get {
                return ResourceManager.GetString("BackToNewsList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на перед верхним регистром.
        /// </summary>
        public static string BeforeUpperCase {
            get {
                return ResourceManager.GetString("BeforeUpperCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закладка.
        /// </summary>
        public static string Bookmark {
            get {
                return ResourceManager.GetString("Bookmark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ссылки.
        /// </summary>
        public static string Bookmarks {
            get {
                return ResourceManager.GetString("Bookmarks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Управление ссылками.
        /// </summary>
        public static string BookmarksManaging {
            get {
                return ResourceManager.GetString("BookmarksManaging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Календарь.
        /// </summary>
        public static string Calendar {
            get {
                return ResourceManager.GetString("Calendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть.
        /// </summary>
        public static string CancelLow {
            get {
                return ResourceManager.GetString("CancelLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не видно кода?.
        /// </summary>
        public static string Captcha_CantSeeTheCode {
            get {
                return ResourceManager.GetString("Captcha.CantSeeTheCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код с картинки.
        /// </summary>
        public static string Captcha_CodeOnImage {
            get {
                return ResourceManager.GetString("Captcha.CodeOnImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить.
        /// </summary>
        public static string ChangeLow {
            get {
                return ResourceManager.GetString("ChangeLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на С областями.
        /// </summary>
        public static string ChartTypes_Area {
            get {
                return ResourceManager.GetString("ChartTypes.Area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Столбчатая.
        /// </summary>
        public static string ChartTypes_Bar {
            get {
                return ResourceManager.GetString("ChartTypes.Bar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на С областями с накоплением (Процент).
        /// </summary>
        public static string ChartTypes_FullStackedArea {
            get {
                return ResourceManager.GetString("ChartTypes.FullStackedArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Горизонтальная линейчатая с накоплением (Процент).
        /// </summary>
        public static string ChartTypes_FullStackedBar {
            get {
                return ResourceManager.GetString("ChartTypes.FullStackedBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Воронка.
        /// </summary>
        public static string ChartTypes_Funnel {
            get {
                return ResourceManager.GetString("ChartTypes.Funnel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 3D воронка.
        /// </summary>
        public static string ChartTypes_Funnel3D {
            get {
                return ResourceManager.GetString("ChartTypes.Funnel3D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Линейная.
        /// </summary>
        public static string ChartTypes_Line {
            get {
                return ResourceManager.GetString("ChartTypes.Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Манхэттенская столбчатая.
        /// </summary>
        public static string ChartTypes_ManhattanBar {
            get {
                return ResourceManager.GetString("ChartTypes.ManhattanBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Круговая.
        /// </summary>
        public static string ChartTypes_Pie {
            get {
                return ResourceManager.GetString("ChartTypes.Pie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Точки.
        /// </summary>
        public static string ChartTypes_Point {
            get {
                return ResourceManager.GetString("ChartTypes.Point", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Лепесток с областями.
        /// </summary>
        public static string ChartTypes_RadarArea {
            get {
                return ResourceManager.GetString("ChartTypes.RadarArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Лепесток с линиями.
        /// </summary>
        public static string ChartTypes_RadarLine {
            get {
                return ResourceManager.GetString("ChartTypes.RadarLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сплайновая.
        /// </summary>
        public static string ChartTypes_Spline {
            get {
                return ResourceManager.GetString("ChartTypes.Spline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на С областями с накоплением.
        /// </summary>
        public static string ChartTypes_StackedArea {
            get {
                return ResourceManager.GetString("ChartTypes.StackedArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Горизонтальная линейчатая с накоплением.
        /// </summary>
        public static string ChartTypes_StackedBar {
            get {
                return ResourceManager.GetString("ChartTypes.StackedBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать.
        /// </summary>
        public static string Choose {
            get {
                return ResourceManager.GetString("Choose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите в это поле URL картинки для предпросмотра..
        /// </summary>
        public static string CKEditor_ImagePreviewText {
            get {
                return ResourceManager.GetString("CKEditor_ImagePreviewText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистить.
        /// </summary>
        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистить.
        /// </summary>
        public static string ClearLow {
            get {
                return ResourceManager.GetString("ClearLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть.
        /// </summary>
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Администрирование системы.
        /// </summary>
        public static string Commands_Administration {
            get {
                return ResourceManager.GetString("Commands.Administration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ссылки.
        /// </summary>
        public static string Commands_Bookmarks {
            get {
                return ResourceManager.GetString("Commands.Bookmarks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Мои обязанности.
        /// </summary>
        public static string Commands_MyProfile {
            get {
                return ResourceManager.GetString("Commands.MyProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Завершен.
        /// </summary>
        public static string Complete {
            get {
                return ResourceManager.GetString("Complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Копировать.
        /// </summary>
        public static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скопировать в буфер обмена.
        /// </summary>
        public static string CopyToClipboard {
            get {
                return ResourceManager.GetString("CopyToClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать.
        /// </summary>
        public static string Create {
            get {
                return ResourceManager.GetString("Create", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать объект.
        /// </summary>
        public static string CreateObject {
            get {
                return ResourceManager.GetString("CreateObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кем поручено.
        /// </summary>
        public static string Creator {
            get {
                return ResourceManager.GetString("Creator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попытка входа не удалась.
        ///Пожалуйста, проверьте имя пользователя, пароль, а также код с картинки.
        ///Обратите внимание, что пароли регистрозависимы..
        /// </summary>
        public static string CredentialsNotAccepted {
            get {
                return ResourceManager.GetString("CredentialsNotAccepted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текущие задачи:.
        /// </summary>
        public static string CurrentTasks {
            get {
                return ResourceManager.GetString("CurrentTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список дашбордов.
        /// </summary>
        public static string DashbordsList {
            get {
                return ResourceManager.GetString("DashbordsList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата.
        /// </summary>
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата не задана.
        /// </summary>
        public static string DateTimePicker_DateSetNotSet {
            get {
                return ResourceManager.GetString("DateTimePicker.DateSetNotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректная дата.
        /// </summary>
        public static string DateTimePicker_IncorrectDate {
            get {
                return ResourceManager.GetString("DateTimePicker.IncorrectDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} дней.
        /// </summary>
        public static string DayText_Many {
            get {
                return ResourceManager.GetString("DayText.Many", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} день.
        /// </summary>
        public static string DayText_One {
            get {
                return ResourceManager.GetString("DayText.One", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} дня.
        /// </summary>
        public static string DayText_Two {
            get {
                return ResourceManager.GetString("DayText.Two", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отклонить.
        /// </summary>
        public static string Decline {
            get {
                return ResourceManager.GetString("Decline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отклонить.
        /// </summary>
        public static string DeclineLow {
            get {
                return ResourceManager.GetString("DeclineLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пауза в работе модуля напоминаний.
        ///Когда пауза активна, сообщения о наступлении событий не будут приходить вам на email и в виде уведомлений всплывающими сообщениями в браузере..
        /// </summary>
        public static string Delay {
            get {
                return ResourceManager.GetString("Delay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить.
        /// </summary>
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить.
        /// </summary>
        public static string DeleteLow {
            get {
                return ResourceManager.GetString("DeleteLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите удалить объект {0} {1}?.
        /// </summary>
        public static string DeleteObjectConfirmation {
            get {
                return ResourceManager.GetString("DeleteObjectConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите удалить запись?.
        /// </summary>
        public static string DeleteRecordConfirmation {
            get {
                return ResourceManager.GetString("DeleteRecordConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Описание.
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поле.
        /// </summary>
        public static string DirectoryRecord_Item_FieldName {
            get {
                return ResourceManager.GetString("DirectoryRecord.Item.FieldName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отменить настройку фильтра.
        /// </summary>
        public static string DiscardFilterSettings {
            get {
                return ResourceManager.GetString("DiscardFilterSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обсуждения.
        /// </summary>
        public static string Discussions {
            get {
                return ResourceManager.GetString("Discussions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Роли не выбраны.
        ///Будет установлена роль «{0}»..
        /// </summary>
        public static string DoSelectRoles {
            get {
                return ResourceManager.GetString("DoSelectRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шаблон файла для импорта.
        /// </summary>
        public static string DownloadTemplateFile {
            get {
                return ResourceManager.GetString("DownloadTemplateFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактировать.
        /// </summary>
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактировать.
        /// </summary>
        public static string EditLow {
            get {
                return ResourceManager.GetString("EditLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Включить.
        /// </summary>
        public static string Enable {
            get {
                return ResourceManager.GetString("Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата окончания.
        /// </summary>
        public static string EndDate {
            get {
                return ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Комментарий.
        /// </summary>
        public static string ErrorReportNew_Comment {
            get {
                return ResourceManager.GetString("ErrorReportNew.Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы можете оставить комментарий о том, что вы делали в момент возникновения ошибки.
        ///Комментарий не является обязательным..
        /// </summary>
        public static string ErrorReportNew_LeaveComment {
            get {
                return ResourceManager.GetString("ErrorReportNew.LeaveComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обратитесь в Отдел ИТ для поиска сообщения об ошибке.
        ///На основе поиска у вашего администратора системы будут сформированы действия по повторному исправлению данного типа ошибок..
        /// </summary>
        public static string ErrorReportNew_LookForReport {
            get {
                return ResourceManager.GetString("ErrorReportNew.LookForReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вернуться назад.
        /// </summary>
        public static string ErrorReportNew_Return {
            get {
                return ResourceManager.GetString("ErrorReportNew.Return", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Передать.
        /// </summary>
        public static string ErrorReportNew_SendReport {
            get {
                return ResourceManager.GetString("ErrorReportNew.SendReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы можете отправить информацию об этой системной ошибке разработчикам, чтобы они исправили её в следующей версии.
        ///Автоматически будет передана следующая информация: тип ошибки, трасса стека и в дополнение описание состояния системы и ваш комментарий..
        /// </summary>
        public static string ErrorReportNew_SendReportMessage {
            get {
                return ResourceManager.GetString("ErrorReportNew.SendReportMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Системная ошибка.
        /// </summary>
        public static string ErrorReportNew_SystemError {
            get {
                return ResourceManager.GetString("ErrorReportNew.SystemError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Что-то пошло не так,
        ///приносим свои извинения за неудобства.
        /// </summary>
        public static string ErrorReportNew_SystemErrorSorry {
            get {
                return ResourceManager.GetString("ErrorReportNew.SystemErrorSorry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибки.
        /// </summary>
        public static string Errors {
            get {
                return ResourceManager.GetString("Errors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внимание!.
        /// </summary>
        public static string ErrorsManager_InformationExceptionTitle {
            get {
                return ResourceManager.GetString("ErrorsManager_InformationExceptionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Регулярные.
        /// </summary>
        public static string EventPeriods_ {
            get {
                return ResourceManager.GetString("EventPeriods.", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на За 14 дней.
        /// </summary>
        public static string EventPeriods_14d {
            get {
                return ResourceManager.GetString("EventPeriods.14d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на За 1 день.
        /// </summary>
        public static string EventPeriods_1d {
            get {
                return ResourceManager.GetString("EventPeriods.1d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на За 1 месяц.
        /// </summary>
        public static string EventPeriods_1m {
            get {
                return ResourceManager.GetString("EventPeriods.1m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на За 1 год.
        /// </summary>
        public static string EventPeriods_1y {
            get {
                return ResourceManager.GetString("EventPeriods.1y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на За 2 дня.
        /// </summary>
        public static string EventPeriods_2d {
            get {
                return ResourceManager.GetString("EventPeriods.2d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на За 7 дней.
        /// </summary>
        public static string EventPeriods_7d {
            get {
                return ResourceManager.GetString("EventPeriods.7d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В.
        /// </summary>
        public static string EventPeriods_At {
            get {
                return ResourceManager.GetString("EventPeriods.At", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произвольный период.
        /// </summary>
        public static string EventPeriods_custom {
            get {
                return ResourceManager.GetString("EventPeriods.custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Последние события.
        /// </summary>
        public static string EventPeriods_LastEvents {
            get {
                return ResourceManager.GetString("EventPeriods.LastEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Последние уведомления.
        /// </summary>
        public static string EventPeriods_LastLetters {
            get {
                return ResourceManager.GetString("EventPeriods.LastLetters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполнить в соответствии с расписанием.
        /// </summary>
        public static string ExecuteSchedule {
            get {
                return ResourceManager.GetString("ExecuteSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответственный.
        /// </summary>
        public static string Executor {
            get {
                return ResourceManager.GetString("Executor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исполнитель.
        /// </summary>
        public static string ExecutorRoleName {
            get {
                return ResourceManager.GetString("ExecutorRoleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбор файла.
        /// </summary>
        public static string FileChoice {
            get {
                return ResourceManager.GetString("FileChoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Найти.
        /// </summary>
        public static string Find {
            get {
                return ResourceManager.GetString("Find", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Завершить.
        /// </summary>
        public static string Finish {
            get {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя.
        /// </summary>
        public static string FirstName {
            get {
                return ResourceManager.GetString("FirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обратитесь к администратору и получите необходимые разрешения.
        ///Без этого вы не сможете увидеть содержимое страницы..
        /// </summary>
        public static string ForbiddenDescription {
            get {
                return ResourceManager.GetString("ForbiddenDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На главную страницу.
        /// </summary>
        public static string ForbiddenMainButton {
            get {
                return ResourceManager.GetString("ForbiddenMainButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Доступ ограничен.
        /// </summary>
        public static string ForbiddenTitle {
            get {
                return ResourceManager.GetString("ForbiddenTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перейти на главную.
        /// </summary>
        public static string GotoHomepage {
            get {
                return ResourceManager.GetString("GotoHomepage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группы.
        /// </summary>
        public static string Groups {
            get {
                return ResourceManager.GetString("Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свернуть.
        /// </summary>
        public static string HideAll {
            get {
                return ResourceManager.GetString("HideAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скрыть фильтр.
        /// </summary>
        public static string HideFilter {
            get {
                return ResourceManager.GetString("HideFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скрыть.
        /// </summary>
        public static string HideLow {
            get {
                return ResourceManager.GetString("HideLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка чтения файла по ссылке &quot;{0}&quot;.
        /// </summary>
        public static string ImageHelperOld_CantReadFile {
            get {
                return ResourceManager.GetString("ImageHelperOld.CantReadFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестное расширение файла &quot;{0}&quot;.
        /// </summary>
        public static string ImageHelperOld_UnknownFileExtension {
            get {
                return ResourceManager.GetString("ImageHelperOld.UnknownFileExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список ваших часто посещаемых страниц пуст..
        /// </summary>
        public static string IndicatorsEmptyLikes {
            get {
                return ResourceManager.GetString("IndicatorsEmptyLikes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возникли вопросы? Откройте документацию с помощью кнопки &quot;Help&quot; в верхней части страницы, чтобы пересмотреть инструкции..
        /// </summary>
        public static string IndicatorsEmptyQuestions {
            get {
                return ResourceManager.GetString("IndicatorsEmptyQuestions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Мои часто посещаемые страницы:.
        /// </summary>
        public static string IndicatorsLikes {
            get {
                return ResourceManager.GetString("IndicatorsLikes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вопросы?.
        /// </summary>
        public static string IndicatorsQuestions {
            get {
                return ResourceManager.GetString("IndicatorsQuestions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите наименование.
        /// </summary>
        public static string InputName {
            get {
                return ResourceManager.GetString("InputName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите поисковую фразу.
        /// </summary>
        public static string InputSearchExpression {
            get {
                return ResourceManager.GetString("InputSearchExpression", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите слово для поиска.
        /// </summary>
        public static string InputSearchWord {
            get {
                return ResourceManager.GetString("InputSearchWord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ---.
        /// </summary>
        public static string InternetExplorerOldWarning {
            get {
                return ResourceManager.GetString("InternetExplorerOldWarning", resourceCulture);
            }
        }
        
        public static string IOSPromptDescription {
            get {
                return ResourceManager.GetString("IOSPromptDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установите приложение на &apos;домашний экран&apos; смартфона
        ///и затем запускайте из иконки на &apos;домашнем экране&apos;.
        /// </summary>
        public static string IOSPromptStep1 {
            get {
                return ResourceManager.GetString("IOSPromptStep1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нажмите 
        ///&quot;......&quot;
        ///в правом нижнем углу браузера, а затем в открывшемя меню выберите пункт 
        ///&quot;Добавить на экран &quot;Домой&quot;&quot; 
        ///и подтвердите установку приложения..
        /// </summary>
        public static string IOSPromptStep2 {
            get {
                return ResourceManager.GetString("IOSPromptStep2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Доступ в систему с мобильного устройства.
        /// </summary>
        public static string IOSPromptTitle {
            get {
                return ResourceManager.GetString("IOSPromptTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фамилия.
        /// </summary>
        public static string LastName {
            get {
                return ResourceManager.GetString("LastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заголовок.
        /// </summary>
        public static string LastVisitedAndBookmarks {
            get {
                return ResourceManager.GetString("LastVisitedAndBookmarks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тема.
        /// </summary>
        public static string LastVisits_FENVENIA_Discussions_Topic {
            get {
                return ResourceManager.GetString("LastVisits.FENVENIA.Discussions.Topic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ.
        /// </summary>
        public static string LastVisits_FENVENIA_Documents_Document {
            get {
                return ResourceManager.GetString("LastVisits.FENVENIA.Documents.Document", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проект.
        /// </summary>
        public static string LastVisits_FENVENIA_Projects_Project {
            get {
                return ResourceManager.GetString("LastVisits.FENVENIA.Projects.Project", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на обратитесь к поставщику системы..
        /// </summary>
        public static string LicenseError_ContactVendor {
            get {
                return ResourceManager.GetString("LicenseError.ContactVendor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата окончания срока действия оплаченных лицензий неизвестна,.
        /// </summary>
        public static string LicenseError_EndDateUnknown {
            get {
                return ResourceManager.GetString("LicenseError.EndDateUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет действующей лицензии.
        /// </summary>
        public static string LicenseError_Title {
            get {
                return ResourceManager.GetString("LicenseError.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оплаченные лицензии действительны до {0:D}..
        /// </summary>
        public static string LicenseError_Valid {
            get {
                return ResourceManager.GetString("LicenseError.Valid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список пуст.
        /// </summary>
        public static string ListIsEmpty {
            get {
                return ResourceManager.GetString("ListIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка.
        /// </summary>
        public static string Loading {
            get {
                return ResourceManager.GetString("Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вход под учетной записью Microsoft Windows.
        /// </summary>
        public static string Login_ActiveDirectory {
            get {
                return ResourceManager.GetString("Login.ActiveDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уже вошли в систему под другой учетной записью..
        /// </summary>
        public static string Login_Error_AlreadySignedIn {
            get {
                return ResourceManager.GetString("Login.Error.AlreadySignedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество пользователей превышает количество купленных лицензий. Обратитесь к вашему администратору..
        /// </summary>
        public static string Login_LicenseWarning {
            get {
                return ResourceManager.GetString("Login.LicenseWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для корректной работы в Internet Explorer необходима версия не ниже 9.
        ///Пожалуйста, проверьте настройки доверенных узлов..
        /// </summary>
        public static string Login_OperaPartialSupport {
            get {
                return ResourceManager.GetString("Login.OperaPartialSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Регистрация.
        /// </summary>
        public static string Login_Register {
            get {
                return ResourceManager.GetString("Login.Register", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запомнить меня.
        /// </summary>
        public static string Login_RememberMe {
            get {
                return ResourceManager.GetString("Login.RememberMe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Напомнить пароль.
        /// </summary>
        public static string Login_RemindPassword {
            get {
                return ResourceManager.GetString("Login.RemindPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Войти.
        /// </summary>
        public static string Login_SignIn {
            get {
                return ResourceManager.GetString("Login.SignIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вход.
        /// </summary>
        public static string Login_Title {
            get {
                return ResourceManager.GetString("Login.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для входа в систему:.
        /// </summary>
        public static string Login_ToSignIn {
            get {
                return ResourceManager.GetString("Login.ToSignIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использование этого адреса невозможно из-за настроек безопасности системы..
        /// </summary>
        public static string Login_UseBrowser {
            get {
                return ResourceManager.GetString("Login.UseBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес электронной почты или Login.
        /// </summary>
        public static string Login_UserName {
            get {
                return ResourceManager.GetString("Login.UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервис пересылки сообщений.
        /// </summary>
        public static string LoginService {
            get {
                return ResourceManager.GetString("LoginService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Authenticate by user.
        /// </summary>
        public static string LoginServiceViaAuthenticateByUser {
            get {
                return ResourceManager.GetString("LoginServiceViaAuthenticateByUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на УПРАВЛЕНИЕ ПРОЕКТАМИ.
        /// </summary>
        public static string Logo_ProjectManagement {
            get {
                return ResourceManager.GetString("Logo.ProjectManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на регистрации.
        /// </summary>
        public static string LogoPortletPanel_Registration {
            get {
                return ResourceManager.GetString("LogoPortletPanel.Registration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выйти.
        /// </summary>
        public static string Logout_SignOut {
            get {
                return ResourceManager.GetString("Logout.SignOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Полная базовая настройка.
        /// </summary>
        public static string Menu_AdministrationFull_Name {
            get {
                return ResourceManager.GetString("Menu.AdministrationFull.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Моя ссылка.
        /// </summary>
        public static string Menu_Bookmarks_Name {
            get {
                return ResourceManager.GetString("Menu.Bookmarks.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователи&lt;br/&gt;
        ///Импорт из Excel.
        /// </summary>
        public static string Menu_ControlPanel_Name {
            get {
                return ResourceManager.GetString("Menu.ControlPanel.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Копирование
        ///ответственности.
        /// </summary>
        public static string Menu_CopyProcesses_Name {
            get {
                return ResourceManager.GetString("Menu.CopyProcesses.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Мой дашборд.
        /// </summary>
        public static string Menu_Dashboard_Name {
            get {
                return ResourceManager.GetString("Menu.Dashboard.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть дашборд.
        /// </summary>
        public static string Menu_Dashbord_OpenDashboard {
            get {
                return ResourceManager.GetString("Menu.Dashbord.OpenDashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть систему.
        /// </summary>
        public static string Menu_Dashbord_OpenSystem {
            get {
                return ResourceManager.GetString("Menu.Dashbord.OpenSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Диаграммы.
        /// </summary>
        public static string Menu_Diagrams_Name {
            get {
                return ResourceManager.GetString("Menu.Diagrams.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перемещение
        ///обсуждений.
        /// </summary>
        public static string Menu_DiscusssionMamanger_Name {
            get {
                return ResourceManager.GetString("Menu.DiscusssionMamanger.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новостная лента.
        /// </summary>
        public static string Menu_Home_Name {
            get {
                return ResourceManager.GetString("Menu.Home.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новостная лента.
        /// </summary>
        public static string Menu_Home_Title {
            get {
                return ResourceManager.GetString("Menu.Home.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карта.
        /// </summary>
        public static string Menu_Map_Name {
            get {
                return ResourceManager.GetString("Menu.Map.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новости.
        /// </summary>
        public static string Menu_News_Name {
            get {
                return ResourceManager.GetString("Menu.News.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цели.
        /// </summary>
        public static string Menu_Objectives_Name {
            get {
                return ResourceManager.GetString("Menu.Objectives.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объекты.
        /// </summary>
        public static string Menu_Organization_Name {
            get {
                return ResourceManager.GetString("Menu.Organization.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объекты.
        /// </summary>
        public static string Menu_Organization_Title {
            get {
                return ResourceManager.GetString("Menu.Organization.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проекты.
        /// </summary>
        public static string Menu_Projects_Name {
            get {
                return ResourceManager.GetString("Menu.Projects.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчеты.
        /// </summary>
        public static string Menu_Reports_Name {
            get {
                return ResourceManager.GetString("Menu.Reports.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Планирование.
        /// </summary>
        public static string Menu_Schedule_Name {
            get {
                return ResourceManager.GetString("Menu.Schedule.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карта стратегий.
        /// </summary>
        public static string Menu_Strategy_Name {
            get {
                return ResourceManager.GetString("Menu.Strategy.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карта стратегий.
        /// </summary>
        public static string Menu_Strategy_Title {
            get {
                return ResourceManager.GetString("Menu.Strategy.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Учет времени.
        /// </summary>
        public static string Menu_Timesheet_Name {
            get {
                return ResourceManager.GetString("Menu.Timesheet.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Согласование времени.
        /// </summary>
        public static string Menu_TimesheetApprovement_Name {
            get {
                return ResourceManager.GetString("Menu.TimesheetApprovement.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группы.
        /// </summary>
        public static string Menu_UserGroups_Name {
            get {
                return ResourceManager.GetString("Menu.UserGroups.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Полная настройка групп пользователей.
        /// </summary>
        public static string Menu_UserGroupsFull_Name {
            get {
                return ResourceManager.GetString("Menu.UserGroupsFull.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователи.
        /// </summary>
        public static string Menu_UserList_Name {
            get {
                return ResourceManager.GetString("Menu.UserList.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Полная настройка пользователей.
        /// </summary>
        public static string Menu_UserListFull_Name {
            get {
                return ResourceManager.GetString("Menu.UserListFull.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователи.
        /// </summary>
        public static string Menu_Users_Name {
            get {
                return ResourceManager.GetString("Menu.Users.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователи.
        /// </summary>
        public static string Menu_Users_Title {
            get {
                return ResourceManager.GetString("Menu.Users.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Назначение ответственных в проектах.
        ///Подготовка демоверсии, массовые назначения..
        /// </summary>
        public static string Menu_UserTiles_Name {
            get {
                return ResourceManager.GetString("Menu.UserTiles.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Маркет &lt;sup&gt;р&lt;/sup&gt;сервисов.
        /// </summary>
        public static string Menu_VirtualShop_Name {
            get {
                return ResourceManager.GetString("Menu.VirtualShop.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Жизнеспособность.
        /// </summary>
        public static string Menu_Vision_Name {
            get {
                return ResourceManager.GetString("Menu.Vision.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Жизнеспособность.
        /// </summary>
        public static string Menu_Vision_Title {
            get {
                return ResourceManager.GetString("Menu.Vision.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Рабочий стол.
        /// </summary>
        public static string Menu_Workspace_Name {
            get {
                return ResourceManager.GetString("Menu.Workspace.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить вниз.
        /// </summary>
        public static string MoveDown {
            get {
                return ResourceManager.GetString("MoveDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на переместить.
        /// </summary>
        public static string MoveLow {
            get {
                return ResourceManager.GetString("MoveLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить вверх.
        /// </summary>
        public static string MoveUp {
            get {
                return ResourceManager.GetString("MoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервис обмена данными с Microsoft Project.
        /// </summary>
        public static string MSProjectExchangeService {
            get {
                return ResourceManager.GetString("MSProjectExchangeService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на имя.
        /// </summary>
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Согласование.
        /// </summary>
        public static string Negotiation {
            get {
                return ResourceManager.GetString("Negotiation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Согласования.
        /// </summary>
        public static string Negotiations {
            get {
                return ResourceManager.GetString("Negotiations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        public static string NoLow {
            get {
                return ResourceManager.GetString("NoLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найдено.
        /// </summary>
        public static string NoSearchResult {
            get {
                return ResourceManager.GetString("NoSearchResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Авторизуйтесь, чтобы просмотреть этот объект..
        /// </summary>
        public static string NotAuthorized_AuthorizeToView {
            get {
                return ResourceManager.GetString("NotAuthorized.AuthorizeToView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возможно, Вы ошиблись страницей или используете неправильную ссылку. Обратитесь к вашему менеджеру за необходимым движением..
        /// </summary>
        public static string NotFoundDescription {
            get {
                return ResourceManager.GetString("NotFoundDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вернуться в главное меню системы.
        /// </summary>
        public static string NotFoundMainButton {
            get {
                return ResourceManager.GetString("NotFoundMainButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Страница не найдена.
        /// </summary>
        public static string NotFoundTitle {
            get {
                return ResourceManager.GetString("NotFoundTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просрочена постановка задачи.
        /// </summary>
        public static string NotReadyOverdue {
            get {
                return ResourceManager.GetString("NotReadyOverdue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть.
        /// </summary>
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть фильтр.
        /// </summary>
        public static string OpenFilter {
            get {
                return ResourceManager.GetString("OpenFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Или.
        /// </summary>
        public static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кому поручено.
        /// </summary>
        public static string Owner {
            get {
                return ResourceManager.GetString("Owner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Инициатор.
        /// </summary>
        public static string OwnerRoleName {
            get {
                return ResourceManager.GetString("OwnerRoleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Примеры дашбордов.
        /// </summary>
        public static string Page_DashboardExamples {
            get {
                return ResourceManager.GetString("Page.DashboardExamples", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Участник.
        /// </summary>
        public static string Participant {
            get {
                return ResourceManager.GetString("Participant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отклонено.
        /// </summary>
        public static string ParticipantDeclined {
            get {
                return ResourceManager.GetString("ParticipantDeclined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль.
        /// </summary>
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на (мин. {0} символов).
        /// </summary>
        public static string PasswordPlaceholder {
            get {
                return ResourceManager.GetString("PasswordPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Согласен.
        /// </summary>
        public static string PersonalData_Dialog_Accept {
            get {
                return ResourceManager.GetString("PersonalData_Dialog.Accept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не согласен.
        /// </summary>
        public static string PersonalData_Dialog_Decline {
            get {
                return ResourceManager.GetString("PersonalData_Dialog.Decline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выйти.
        /// </summary>
        public static string PersonalData_Dialog_Logout {
            get {
                return ResourceManager.GetString("PersonalData_Dialog.Logout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без согласия с условиями использования системы, работа в ней невозможна.
        /// </summary>
        public static string PersonalData_Dialog_NeedAccept {
            get {
                return ResourceManager.GetString("PersonalData_Dialog.NeedAccept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Соглашение пользователя на использование системы.
        /// </summary>
        public static string PersonalData_Dialog_UserAgreement {
            get {
                return ResourceManager.GetString("PersonalData_Dialog.UserAgreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все пользователи.
        /// </summary>
        public static string Persons {
            get {
                return ResourceManager.GetString("Persons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователи и группы.
        /// </summary>
        public static string PersonsAndGroups {
            get {
                return ResourceManager.GetString("PersonsAndGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователи и группы не выбраны.
        /// </summary>
        public static string PersonsAndGroupsIsNotSelected {
            get {
                return ResourceManager.GetString("PersonsAndGroupsIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приоритеты.
        /// </summary>
        public static string Priorities {
            get {
                return ResourceManager.GetString("Priorities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приоритет.
        /// </summary>
        public static string Priority {
            get {
                return ResourceManager.GetString("Priority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вернуться к краткому представлению.
        /// </summary>
        public static string ProjectsTree_BackToShortView {
            get {
                return ResourceManager.GetString("ProjectsTree.BackToShortView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подробное представление.
        /// </summary>
        public static string ProjectsTree_DetailedView {
            get {
                return ResourceManager.GetString("ProjectsTree.DetailedView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скрытые поля.
        /// </summary>
        public static string ProjectsTree_HiddenFields {
            get {
                return ResourceManager.GetString("ProjectsTree.HiddenFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Плановая дата окончания.
        /// </summary>
        public static string ProjectsTree_PlannedEndDate {
            get {
                return ResourceManager.GetString("ProjectsTree.PlannedEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Плановая дата начала.
        /// </summary>
        public static string ProjectsTree_PlannedStartDate {
            get {
                return ResourceManager.GetString("ProjectsTree.PlannedStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фактическая дата окончания.
        /// </summary>
        public static string ProjectsTree_RealEndDate {
            get {
                return ResourceManager.GetString("ProjectsTree.RealEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фактическая дата начала.
        /// </summary>
        public static string ProjectsTree_RealStartDate {
            get {
                return ResourceManager.GetString("ProjectsTree.RealStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скрыть фильтр.
        /// </summary>
        public static string ProjectsTreeFilter_HideFilter {
            get {
                return ResourceManager.GetString("ProjectsTreeFilter.HideFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть фильтр.
        /// </summary>
        public static string ProjectsTreeFilter_OpenFilter {
            get {
                return ResourceManager.GetString("ProjectsTreeFilter.OpenFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполнить поиск.
        /// </summary>
        public static string ProjectsTreeFilter_SearchStart {
            get {
                return ResourceManager.GetString("ProjectsTreeFilter.SearchStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Статусы.
        /// </summary>
        public static string ProjectsTreeFilter_Statuses {
            get {
                return ResourceManager.GetString("ProjectsTreeFilter.Statuses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Типы.
        /// </summary>
        public static string ProjectsTreeFilter_Types {
            get {
                return ResourceManager.GetString("ProjectsTreeFilter.Types", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Факт.
        /// </summary>
        public static string ProjectsTreeOld_Fact {
            get {
                return ResourceManager.GetString("ProjectsTreeOld.Fact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на План.
        /// </summary>
        public static string ProjectsTreeOld_Plan {
            get {
                return ResourceManager.GetString("ProjectsTreeOld.Plan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Типы проектов не выбраны.
        ///Будет установлен тип «{0}»..
        /// </summary>
        public static string ProjectTypesIsNotSelected {
            get {
                return ResourceManager.GetString("ProjectTypesIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выйти.
        /// </summary>
        public static string Quit {
            get {
                return ResourceManager.GetString("Quit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просрочены ресурсы.
        /// </summary>
        public static string ReadyOverdue {
            get {
                return ResourceManager.GetString("ReadyOverdue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документация.
        /// </summary>
        public static string Reference {
            get {
                return ResourceManager.GetString("Reference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подтверждаю.
        /// </summary>
        public static string Registration_Agree {
            get {
                return ResourceManager.GetString("Registration.Agree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Должность.
        /// </summary>
        public static string Registration_Appointment {
            get {
                return ResourceManager.GetString("Registration.Appointment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть.
        /// </summary>
        public static string Registration_CloseAgreement {
            get {
                return ResourceManager.GetString("Registration.CloseAgreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подтвердить регистрацию.
        /// </summary>
        public static string Registration_ConfirmRegistration {
            get {
                return ResourceManager.GetString("Registration.ConfirmRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите свою должность.
        /// </summary>
        public static string Registration_Error_AppointmentRequired {
            get {
                return ResourceManager.GetString("Registration.Error.AppointmentRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите свой адрес электронной почты.
        /// </summary>
        public static string Registration_Error_EmailRequired {
            get {
                return ResourceManager.GetString("Registration.Error.EmailRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Указан неверный код потверждения.
        /// </summary>
        public static string Registration_Error_IncorrectCode {
            get {
                return ResourceManager.GetString("Registration.Error.IncorrectCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите ваше имя.
        /// </summary>
        public static string Registration_Error_NameRequired {
            get {
                return ResourceManager.GetString("Registration.Error.NameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите предприятие, в котором вы работаете.
        /// </summary>
        public static string Registration_Error_OrganizationRequired {
            get {
                return ResourceManager.GetString("Registration.Error.OrganizationRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введенные пароли не совпадают.
        /// </summary>
        public static string Registration_Error_PasswordsDontMatch {
            get {
                return ResourceManager.GetString("Registration.Error.PasswordsDontMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль должен содержать минимум {0} символов.
        /// </summary>
        public static string Registration_Error_PasswordTooShort {
            get {
                return ResourceManager.GetString("Registration.Error.PasswordTooShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите ваш телефон.
        /// </summary>
        public static string Registration_Error_PhoneRequired {
            get {
                return ResourceManager.GetString("Registration.Error.PhoneRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Как вы планируете использовать {0}?.
        /// </summary>
        public static string Registration_Error_RegAimRequired {
            get {
                return ResourceManager.GetString("Registration.Error.RegAimRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите вашу фамилию.
        /// </summary>
        public static string Registration_Error_SurnameRequired {
            get {
                return ResourceManager.GetString("Registration.Error.SurnameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите адрес электронной почты.
        /// </summary>
        public static string Registration_Error_UsernameRequired {
            get {
                return ResourceManager.GetString("Registration.Error.UsernameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Завершить регистрацию.
        /// </summary>
        public static string Registration_FinishRegistration {
            get {
                return ResourceManager.GetString("Registration.FinishRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя.
        /// </summary>
        public static string Registration_Name {
            get {
                return ResourceManager.GetString("Registration.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без согласия с условиями использования системы, регистрация невозможна..
        /// </summary>
        public static string Registration_NeedAccept {
            get {
                return ResourceManager.GetString("Registration.NeedAccept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предприятие.
        /// </summary>
        public static string Registration_Organization {
            get {
                return ResourceManager.GetString("Registration.Organization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Регистрация.
        /// </summary>
        public static string Registration_Register {
            get {
                return ResourceManager.GetString("Registration.Register", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Регистрация в системе.
        /// </summary>
        public static string Registration_Registration {
            get {
                return ResourceManager.GetString("Registration.Registration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Как вы планируете использовать {0}?.
        /// </summary>
        public static string Registration_RegistrationAim {
            get {
                return ResourceManager.GetString("Registration.RegistrationAim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подтверждение регистрации.
        /// </summary>
        public static string Registration_RegistrationEmailConfirm {
            get {
                return ResourceManager.GetString("Registration.RegistrationEmailConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Повторите пароль.
        /// </summary>
        public static string Registration_RepeatPassword {
            get {
                return ResourceManager.GetString("Registration.RepeatPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Назад.
        /// </summary>
        public static string Registration_Return {
            get {
                return ResourceManager.GetString("Registration.Return", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на назад.
        /// </summary>
        public static string Registration_ReturnLow {
            get {
                return ResourceManager.GetString("Registration.ReturnLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отправить запрос.
        /// </summary>
        public static string Registration_SendRequest {
            get {
                return ResourceManager.GetString("Registration.SendRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фамилия.
        /// </summary>
        public static string Registration_Surname {
            get {
                return ResourceManager.GetString("Registration.Surname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Телефон.
        /// </summary>
        public static string Registration_Telephone {
            get {
                return ResourceManager.GetString("Registration.Telephone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Регистрация.
        /// </summary>
        public static string Registration_Title {
            get {
                return ResourceManager.GetString("Registration.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Соглашение пользователя на использование системы.
        /// </summary>
        public static string Registration_UserAgreement {
            get {
                return ResourceManager.GetString("Registration.UserAgreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес электронной почты.
        /// </summary>
        public static string Registration_UserName {
            get {
                return ResourceManager.GetString("Registration.UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновить.
        /// </summary>
        public static string Reload {
            get {
                return ResourceManager.GetString("Reload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Д.
        /// </summary>
        public static string Reminders_Days {
            get {
                return ResourceManager.GetString("Reminders.Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ч.
        /// </summary>
        public static string Reminders_Hours {
            get {
                return ResourceManager.GetString("Reminders.Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите число.
        /// </summary>
        public static string Reminders_InputNumber {
            get {
                return ResourceManager.GetString("Reminders.InputNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на М.
        /// </summary>
        public static string Reminders_Minutes {
            get {
                return ResourceManager.GetString("Reminders.Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Напомнить по наступлению следующих событий в {0}.
        /// </summary>
        public static string Reminders_RemindIn {
            get {
                return ResourceManager.GetString("Reminders.RemindIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Электронный адрес.
        /// </summary>
        public static string Reset_Email {
            get {
                return ResourceManager.GetString("Reset.Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Срок действия ссылки вышел. Пожалуйста, повторите сброс пароля..
        /// </summary>
        public static string Reset_ErrorLinkExpired {
            get {
                return ResourceManager.GetString("Reset.ErrorLinkExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на восстановление пароля.
        /// </summary>
        public static string Reset_PasswordRecovery {
            get {
                return ResourceManager.GetString("Reset.PasswordRecovery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполнить.
        /// </summary>
        public static string Reset_Perform {
            get {
                return ResourceManager.GetString("Reset.Perform", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На главную.
        /// </summary>
        public static string Reset_Return {
            get {
                return ResourceManager.GetString("Reset.Return", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на назад.
        /// </summary>
        public static string Reset_ReturnLow {
            get {
                return ResourceManager.GetString("Reset.ReturnLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, введите адрес электронной почты к какой прикреплена уже активная учетная запись. 
        ///Вы получите инструкцию по изменению пароля..
        /// </summary>
        public static string Reset_SetEmailAndPressPerform {
            get {
                return ResourceManager.GetString("Reset.SetEmailAndPressPerform", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Напоминание о пароле.
        /// </summary>
        public static string Reset_Title {
            get {
                return ResourceManager.GetString("Reset.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Результат.
        /// </summary>
        public static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Назад.
        /// </summary>
        public static string Return {
            get {
                return ResourceManager.GetString("Return", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Роли.
        /// </summary>
        public static string Roles {
            get {
                return ResourceManager.GetString("Roles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Роли не выбраны.
        /// </summary>
        public static string RolesIsNotSelected {
            get {
                return ResourceManager.GetString("RolesIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить.
        /// </summary>
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить.
        /// </summary>
        public static string SaveLow {
            get {
                return ResourceManager.GetString("SaveLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранение.
        /// </summary>
        public static string Saving {
            get {
                return ResourceManager.GetString("Saving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервис запуска регламентных заданий.
        /// </summary>
        public static string SchedulerService {
            get {
                return ResourceManager.GetString("SchedulerService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поиск.
        /// </summary>
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Условия поиска.
        /// </summary>
        public static string SearchConditions {
            get {
                return ResourceManager.GetString("SearchConditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шаблон поиска.
        /// </summary>
        public static string SearchPattern {
            get {
                return ResourceManager.GetString("SearchPattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Что-то ищем.
        /// </summary>
        public static string SearchSomething {
            get {
                return ResourceManager.GetString("SearchSomething", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поиск.
        /// </summary>
        public static string SearchTitle {
            get {
                return ResourceManager.GetString("SearchTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать меня.
        /// </summary>
        public static string SelectMe {
            get {
                return ResourceManager.GetString("SelectMe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отправить всем.
        /// </summary>
        public static string SendMailToAll {
            get {
                return ResourceManager.GetString("SendMailToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Режим обслуживания.
        /// </summary>
        public static string ServiceMode {
            get {
                return ResourceManager.GetString("ServiceMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Активировать режим обслуживания.
        /// </summary>
        public static string ServiceModeActivate {
            get {
                return ResourceManager.GetString("ServiceModeActivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Режим обслуживания был активирован. Все пользователи, не имеющие прав &quot;Мониторинг&quot;, получат отказ со стандартным сообщением о недоступности системы..
        /// </summary>
        public static string ServiceModeActivationWarning {
            get {
                return ResourceManager.GetString("ServiceModeActivationWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В данный момент времени выполняется обслуживание системы. В ближайшее время все должно быть исправлено..
        /// </summary>
        public static string ServiceModeDeafaultNotificationText {
            get {
                return ResourceManager.GetString("ServiceModeDeafaultNotificationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Режим обслуживания предназначен для обеспечения технических работ в системе..
        ///При этом станут доступными только Администраторы и пользователи, обладающие правами Мониторинга..
        ///Если правами Мониторинга обладает Ваша группа, то после включения режима обслуживания у Вас будет возможность создавать резервные копии данных, перезагружать приложение и обновлять лицензии..
        ///Для этого перейдите в свой профиль («Моя ответственность»). В меню навигации выберите пункт «Мониторинг»..
        ///Обратите внимание: при отключении режима обслуживания восстановятся доступы только для зарегистрированных пользователей. Неавторизованные пользователи увидят станицу авторизации системы и смогут авторизоваться в ней..
        /// </summary>
        public static string ServiceModeHelpDescription {
            get {
                return ResourceManager.GetString("ServiceModeHelpDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Необходимо ввести текст уведомления.
        /// </summary>
        public static string ServiceModeNotificationTextCanNotBeEmptyError {
            get {
                return ResourceManager.GetString("ServiceModeNotificationTextCanNotBeEmptyError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр страницы уведомления.
        /// </summary>
        public static string ServiceModePreviewNotification {
            get {
                return ResourceManager.GetString("ServiceModePreviewNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текст уведомления об обслуживании.
        /// </summary>
        public static string ServiceModeTextItemName {
            get {
                return ResourceManager.GetString("ServiceModeTextItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Еще.
        /// </summary>
        public static string ShowMore {
            get {
                return ResourceManager.GetString("ShowMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идет создание структуры для векторного поиска.
        ///Пожалуйста, попробуйте обратиться к поиску позже..
        /// </summary>
        public static string SorryIndexCreateInProcess {
            get {
                return ResourceManager.GetString("SorryIndexCreateInProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Старт.
        /// </summary>
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата начала.
        /// </summary>
        public static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Статус.
        /// </summary>
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шаг 1. Выбрать файл.
        /// </summary>
        public static string Step1 {
            get {
                return ResourceManager.GetString("Step1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шаг 2. Выбрать список и подтвердить.
        /// </summary>
        public static string Step2 {
            get {
                return ResourceManager.GetString("Step2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По.
        /// </summary>
        public static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сегодня.
        /// </summary>
        public static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на К исполнению.
        /// </summary>
        public static string ToDo {
            get {
                return ResourceManager.GetString("ToDo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Завтра.
        /// </summary>
        public static string Tomorrow {
            get {
                return ResourceManager.GetString("Tomorrow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нажмите на иконку «+» для создания нового объекта..
        /// </summary>
        public static string TopMenu_Commands_PressToCreate {
            get {
                return ResourceManager.GetString("TopMenu_Commands.PressToCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Развернуть.
        /// </summary>
        public static string UnfoldAll {
            get {
                return ResourceManager.GetString("UnfoldAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновить.
        /// </summary>
        public static string UpdateData {
            get {
                return ResourceManager.GetString("UpdateData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить файл шаблона.
        /// </summary>
        public static string UploadTemplateFile {
            get {
                return ResourceManager.GetString("UploadTemplateFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес электронной почты или Login.
        /// </summary>
        public static string UserNamePlaceholder {
            get {
                return ResourceManager.GetString("UserNamePlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на значение не указано.
        /// </summary>
        public static string ValueIsEmpty {
            get {
                return ResourceManager.GetString("ValueIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} недель.
        /// </summary>
        public static string WeekText_Many {
            get {
                return ResourceManager.GetString("WeekText.Many", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} неделя.
        /// </summary>
        public static string WeekText_One {
            get {
                return ResourceManager.GetString("WeekText.One", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} недели.
        /// </summary>
        public static string WeekText_Two {
            get {
                return ResourceManager.GetString("WeekText.Two", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документация.
        /// </summary>
        public static string Wiki {
            get {
                return ResourceManager.GetString("Wiki", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на без наименования.
        /// </summary>
        public static string WithNoName {
            get {
                return ResourceManager.GetString("WithNoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да.
        /// </summary>
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да.
        /// </summary>
        public static string YesLow {
            get {
                return ResourceManager.GetString("YesLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да|Нет.
        /// </summary>
        public static string YesNo {
            get {
                return ResourceManager.GetString("YesNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оставить комментарий:.
        /// </summary>
        public static string YourComment {
            get {
                return ResourceManager.GetString("YourComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ваш адрес электронной почты/логин при регистрации.
        /// </summary>
        public static string YourEmailDuringRegistration {
            get {
                return ResourceManager.GetString("YourEmailDuringRegistration", resourceCulture);
            }
        }
    }
}
