namespace Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, отредактируйте файл ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SL_Security {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Security() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVROLIN.Localizations.Resources.SL_Security", typeof(SL_Security).Assembly);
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
        ///   Ищет локализованную строку, похожую на Согласование табеля.
        /// </summary>
        public static string Approve_Timesheet_error {
            get {
                return ResourceManager.GetString("Approve_Timesheet-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на согласование согласование табеля.
        /// </summary>
        public static string Approve_Timesheet_name {
            get {
                return ResourceManager.GetString("Approve_Timesheet-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание объекта «Человек».
        /// </summary>
        public static string CreatePerson_error {
            get {
                return ResourceManager.GetString("CreatePerson-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание объекта «Человек».
        /// </summary>
        public static string CreatePerson_name {
            get {
                return ResourceManager.GetString("CreatePerson-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание проекта.
        /// </summary>
        public static string CreateProject_error {
            get {
                return ResourceManager.GetString("CreateProject-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание объекта «Проект».
        /// </summary>
        public static string CreateProject_name {
            get {
                return ResourceManager.GetString("CreateProject-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание шаблона проекта.
        /// </summary>
        public static string CreateProjectTemplate_error {
            get {
                return ResourceManager.GetString("CreateProjectTemplate-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание объекта «Шаблон проекта».
        /// </summary>
        public static string CreateProjectTemplate_name {
            get {
                return ResourceManager.GetString("CreateProjectTemplate-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта «Куб данных».
        /// </summary>
        public static string Cube_Edit_error {
            get {
                return ResourceManager.GetString("Cube_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта «Куб данных».
        /// </summary>
        public static string Cube_Edit_name {
            get {
                return ResourceManager.GetString("Cube_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Куб данных».
        /// </summary>
        public static string Cube_View_error {
            get {
                return ResourceManager.GetString("Cube_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра объекта «Куб данных».
        /// </summary>
        public static string Cube_View_name {
            get {
                return ResourceManager.GetString("Cube_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Получение данных куба.
        /// </summary>
        public static string Cube_ViewData_error {
            get {
                return ResourceManager.GetString("Cube_ViewData-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на получение данных куба.
        /// </summary>
        public static string Cube_ViewData_name {
            get {
                return ResourceManager.GetString("Cube_ViewData-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Операции с данными дашборда.
        /// </summary>
        public static string Dashboard_ViewData_error {
            get {
                return ResourceManager.GetString("Dashboard_ViewData_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на управление данными дашборда.
        /// </summary>
        public static string Dashboard_ViewData_name {
            get {
                return ResourceManager.GetString("Dashboard_ViewData_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отказ в согласование табеля.
        /// </summary>
        public static string Decline_Timesheet_error {
            get {
                return ResourceManager.GetString("Decline_Timesheet-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на отказ в согласовании табеля.
        /// </summary>
        public static string Decline_Timesheet_name {
            get {
                return ResourceManager.GetString("Decline_Timesheet-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление объекта «Диаграмма».
        /// </summary>
        public static string Diagram_Delete_error {
            get {
                return ResourceManager.GetString("Diagram_Delete-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление объектов «Диаграмма».
        /// </summary>
        public static string Diagram_Delete_name {
            get {
                return ResourceManager.GetString("Diagram_Delete-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта «Диаграмма».
        /// </summary>
        public static string Diagram_Edit_error {
            get {
                return ResourceManager.GetString("Diagram_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта «Диаграмма».
        /// </summary>
        public static string Diagram_Edit_name {
            get {
                return ResourceManager.GetString("Diagram_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Диаграмма».
        /// </summary>
        public static string Diagram_View_error {
            get {
                return ResourceManager.GetString("Diagram_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра объекта «Диаграмма».
        /// </summary>
        public static string Diagram_View_name {
            get {
                return ResourceManager.GetString("Diagram_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта «Список».
        /// </summary>
        public static string Directory_Edit_error {
            get {
                return ResourceManager.GetString("Directory_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта «Список».
        /// </summary>
        public static string Directory_Edit_name {
            get {
                return ResourceManager.GetString("Directory_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Список».
        /// </summary>
        public static string Directory_View_error {
            get {
                return ResourceManager.GetString("Directory_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра объекта «Список».
        /// </summary>
        public static string Directory_View_name {
            get {
                return ResourceManager.GetString("Directory_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание записи файла.
        /// </summary>
        public static string DirectoryRecord_Create_error {
            get {
                return ResourceManager.GetString("DirectoryRecord_Create-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание записи файла.
        /// </summary>
        public static string DirectoryRecord_Create_name {
            get {
                return ResourceManager.GetString("DirectoryRecord_Create-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление записи файла.
        /// </summary>
        public static string DirectoryRecord_Delete_error {
            get {
                return ResourceManager.GetString("DirectoryRecord_Delete-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление записи файла.
        /// </summary>
        public static string DirectoryRecord_Delete_name {
            get {
                return ResourceManager.GetString("DirectoryRecord_Delete-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование записи каталога.
        /// </summary>
        public static string DirectoryRecord_Edit_error {
            get {
                return ResourceManager.GetString("DirectoryRecord_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на редактирование записи каталога.
        /// </summary>
        public static string DirectoryRecord_Edit_name {
            get {
                return ResourceManager.GetString("DirectoryRecord_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт классификатора в каталог.
        /// </summary>
        public static string DirectoryRecord_ImportClassifier_error {
            get {
                return ResourceManager.GetString("DirectoryRecord_ImportClassifier-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на импорт классификатора в каталог.
        /// </summary>
        public static string DirectoryRecord_ImportClassifier_name {
            get {
                return ResourceManager.GetString("DirectoryRecord_ImportClassifier-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление записи файла.
        /// </summary>
        public static string DirectoryRecord_Remove_error {
            get {
                return ResourceManager.GetString("DirectoryRecord_Remove-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление записи каталога.
        /// </summary>
        public static string DirectoryRecord_Remove_name {
            get {
                return ResourceManager.GetString("DirectoryRecord_Remove-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр записи каталога.
        /// </summary>
        public static string DirectoryRecord_View_error {
            get {
                return ResourceManager.GetString("DirectoryRecord_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр записи каталога.
        /// </summary>
        public static string DirectoryRecord_View_name {
            get {
                return ResourceManager.GetString("DirectoryRecord_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Управление запросами на изменение записи.
        /// </summary>
        public static string DirectoryRecordRequest_Edit_error {
            get {
                return ResourceManager.GetString("DirectoryRecordRequest_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на управление запросами на изменение записи.
        /// </summary>
        public static string DirectoryRecordRequest_Edit_name {
            get {
                return ResourceManager.GetString("DirectoryRecordRequest_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Активация экземпляра документа.
        /// </summary>
        public static string Documents_Activate_error {
            get {
                return ResourceManager.GetString("Documents_Activate-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на активацию экземпляра документа.
        /// </summary>
        public static string Documents_Activate_name {
            get {
                return ResourceManager.GetString("Documents_Activate-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание объекта «Документ».
        /// </summary>
        public static string Documents_Create_error {
            get {
                return ResourceManager.GetString("Documents_Create-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание объекта «Документ».
        /// </summary>
        public static string Documents_Create_name {
            get {
                return ResourceManager.GetString("Documents_Create-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление объекта «Документ».
        /// </summary>
        public static string Documents_Delete_error {
            get {
                return ResourceManager.GetString("Documents_Delete-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление объекта «Документ».
        /// </summary>
        public static string Documents_Delete_name {
            get {
                return ResourceManager.GetString("Documents_Delete-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скачивание архива объекта «Документ».
        /// </summary>
        public static string Documents_Download_Archive_error {
            get {
                return ResourceManager.GetString("Documents_Download_Archive-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на скачивание архива объекта «Документ».
        /// </summary>
        public static string Documents_Download_Archive_name {
            get {
                return ResourceManager.GetString("Documents_Download_Archive-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта «Документ».
        /// </summary>
        public static string Documents_Edit_error {
            get {
                return ResourceManager.GetString("Documents_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта «Документ».
        /// </summary>
        public static string Documents_Edit_name {
            get {
                return ResourceManager.GetString("Documents_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Документ».
        /// </summary>
        public static string Documents_View_error {
            get {
                return ResourceManager.GetString("Documents_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра объекта «Документ».
        /// </summary>
        public static string Documents_View_name {
            get {
                return ResourceManager.GetString("Documents_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование объекта «Человек».
        /// </summary>
        public static string EditPerson_error {
            get {
                return ResourceManager.GetString("EditPerson-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на редактирование объекта «Человек».
        /// </summary>
        public static string EditPerson_name {
            get {
                return ResourceManager.GetString("EditPerson-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование системных данных пользователя.
        /// </summary>
        public static string EditPersonSystemData_error {
            get {
                return ResourceManager.GetString("EditPersonSystemData-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на редактирование системных данных пользователя.
        /// </summary>
        public static string EditPersonSystemData_name {
            get {
                return ResourceManager.GetString("EditPersonSystemData-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение дополнительной информации пользователя.
        /// </summary>
        public static string EditUserPayment_error {
            get {
                return ResourceManager.GetString("EditUserPayment-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение дополнительной информации пользователя.
        /// </summary>
        public static string EditUserPayment_name {
            get {
                return ResourceManager.GetString("EditUserPayment-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование фактических значений форм.
        /// </summary>
        public static string Form_EditActual_error {
            get {
                return ResourceManager.GetString("Form_EditActual-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на редактирование фактических значений форм документов.
        /// </summary>
        public static string Form_EditActual_name {
            get {
                return ResourceManager.GetString("Form_EditActual-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Баланс и виртуальный магазин».
        /// </summary>
        public static string Gaming_BalanceAndVirtualShop_View_error {
            get {
                return ResourceManager.GetString("Gaming_BalanceAndVirtualShop_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к просмотру игровых баллов и виртуального магазина.
        /// </summary>
        public static string Gaming_BalanceAndVirtualShop_View_name {
            get {
                return ResourceManager.GetString("Gaming_BalanceAndVirtualShop_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Все начисления».
        /// </summary>
        public static string Gaming_BalanceOthers_View_error {
            get {
                return ResourceManager.GetString("Gaming_BalanceOthers_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к просмотру всех начислений пользователю.
        /// </summary>
        public static string Gaming_BalanceOthers_View_name {
            get {
                return ResourceManager.GetString("Gaming_BalanceOthers_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр рейтинга.
        /// </summary>
        public static string Gaming_Rating_View_error {
            get {
                return ResourceManager.GetString("Gaming_Rating_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр рейтинга.
        /// </summary>
        public static string Gaming_Rating_View_name {
            get {
                return ResourceManager.GetString("Gaming_Rating_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание объекта «Группа».
        /// </summary>
        public static string Group_Create_error {
            get {
                return ResourceManager.GetString("Group_Create-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание объекта «Группа».
        /// </summary>
        public static string Group_Create_name {
            get {
                return ResourceManager.GetString("Group_Create-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление объекта «Группа».
        /// </summary>
        public static string Group_Delete_error {
            get {
                return ResourceManager.GetString("Group_Delete-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление объекта «Группа».
        /// </summary>
        public static string Group_Delete_name {
            get {
                return ResourceManager.GetString("Group_Delete-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта «Группа».
        /// </summary>
        public static string Group_Edit_error {
            get {
                return ResourceManager.GetString("Group_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта «Группа».
        /// </summary>
        public static string Group_Edit_name {
            get {
                return ResourceManager.GetString("Group_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование системных ролей группы.
        /// </summary>
        public static string Group_EditSystemRoles_error {
            get {
                return ResourceManager.GetString("Group_EditSystemRoles-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение системных ролей группы.
        /// </summary>
        public static string Group_EditSystemRoles_name {
            get {
                return ResourceManager.GetString("Group_EditSystemRoles-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Группа».
        /// </summary>
        public static string Group_View_error {
            get {
                return ResourceManager.GetString("Group_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра объекта «Группа».
        /// </summary>
        public static string Group_View_name {
            get {
                return ResourceManager.GetString("Group_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «История».
        /// </summary>
        public static string History_View_error {
            get {
                return ResourceManager.GetString("History_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к просмотру истории системы.
        /// </summary>
        public static string History_View_name {
            get {
                return ResourceManager.GetString("History_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подача заявки на участие.
        /// </summary>
        public static string InvitePerson_error {
            get {
                return ResourceManager.GetString("InvitePerson-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на подачу заявки на участие.
        /// </summary>
        public static string InvitePerson_name {
            get {
                return ResourceManager.GetString("InvitePerson-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание объекта «Предложение ЭБ».
        /// </summary>
        public static string Lesson_Create_error {
            get {
                return ResourceManager.GetString("Lesson_Create-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание объекта «Предложение ЭБ».
        /// </summary>
        public static string Lesson_Create_name {
            get {
                return ResourceManager.GetString("Lesson_Create-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление объекта «Предложение ЭБ».
        /// </summary>
        public static string Lesson_Delete_error {
            get {
                return ResourceManager.GetString("Lesson_Delete-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление объекта «Предложение ЭБ».
        /// </summary>
        public static string Lesson_Delete_name {
            get {
                return ResourceManager.GetString("Lesson_Delete-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта «Предложение ЭБ».
        /// </summary>
        public static string Lesson_Edit_error {
            get {
                return ResourceManager.GetString("Lesson_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта «Предложение ЭБ».
        /// </summary>
        public static string Lesson_Edit_name {
            get {
                return ResourceManager.GetString("Lesson_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перевод объекта «Предложение ЭБ» в предложение в базу знаний.
        /// </summary>
        public static string Lesson_ToKB_error {
            get {
                return ResourceManager.GetString("Lesson_ToKB-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на перевод объекта «Предложение ЭБ» в предложение в базу знаний.
        /// </summary>
        public static string Lesson_ToKB_name {
            get {
                return ResourceManager.GetString("Lesson_ToKB-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Предложение ЭБ».
        /// </summary>
        public static string Lesson_View_error {
            get {
                return ResourceManager.GetString("Lesson_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра объекта «Предложение ЭБ».
        /// </summary>
        public static string Lesson_View_name {
            get {
                return ResourceManager.GetString("Lesson_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр на карте.
        /// </summary>
        public static string Map_View_error {
            get {
                return ResourceManager.GetString("Map_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр на карте.
        /// </summary>
        public static string Map_View_name {
            get {
                return ResourceManager.GetString("Map_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавление пользовательского адресата переговоров.
        /// </summary>
        public static string Negotiation_Add_Addresse_error {
            get {
                return ResourceManager.GetString("Negotiation_Add_Addresse-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на добавление пользовательского адресата переговоров.
        /// </summary>
        public static string Negotiation_Add_Addresse_name {
            get {
                return ResourceManager.GetString("Negotiation_Add_Addresse-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрытие и повторное открытие.
        /// </summary>
        public static string Negotiation_Close_And_Open_error {
            get {
                return ResourceManager.GetString("Negotiation_Close_And_Open-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на закрытие и повторное открытие.
        /// </summary>
        public static string Negotiation_Close_And_Open_name {
            get {
                return ResourceManager.GetString("Negotiation_Close_And_Open-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление комментария.
        /// </summary>
        public static string Negotiation_Comment_Delete_error {
            get {
                return ResourceManager.GetString("Negotiation_Comment_Delete-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление комментария.
        /// </summary>
        public static string Negotiation_Comment_Delete_name {
            get {
                return ResourceManager.GetString("Negotiation_Comment_Delete-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание комментария в переговоре.
        /// </summary>
        public static string Negotiation_Comment_error {
            get {
                return ResourceManager.GetString("Negotiation_Comment-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание комментария в переговорах.
        /// </summary>
        public static string Negotiation_Comment_name {
            get {
                return ResourceManager.GetString("Negotiation_Comment-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание объекта «Переговоры».
        /// </summary>
        public static string Negotiation_Create_error {
            get {
                return ResourceManager.GetString("Negotiation_Create-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание объекта «Переговоры».
        /// </summary>
        public static string Negotiation_Create_name {
            get {
                return ResourceManager.GetString("Negotiation_Create-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление подтверждения.
        /// </summary>
        public static string Negotiation_Delete_Answer_error {
            get {
                return ResourceManager.GetString("Negotiation_Delete_Answer-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление подтверждения.
        /// </summary>
        public static string Negotiation_Delete_Answer_name {
            get {
                return ResourceManager.GetString("Negotiation_Delete_Answer-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление объекта «Переговоры».
        /// </summary>
        public static string Negotiation_Delete_error {
            get {
                return ResourceManager.GetString("Negotiation_Delete-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление объекта «Переговоры».
        /// </summary>
        public static string Negotiation_Delete_name {
            get {
                return ResourceManager.GetString("Negotiation_Delete-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта «Переговоры».
        /// </summary>
        public static string Negotiation_Edit_error {
            get {
                return ResourceManager.GetString("Negotiation_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта «Переговоры».
        /// </summary>
        public static string Negotiation_Edit_name {
            get {
                return ResourceManager.GetString("Negotiation_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Переговоры».
        /// </summary>
        public static string Negotiation_View_error {
            get {
                return ResourceManager.GetString("Negotiation_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра объекта «Переговоры».
        /// </summary>
        public static string Negotiation_View_name {
            get {
                return ResourceManager.GetString("Negotiation_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание комментария.
        /// </summary>
        public static string News_Comment_error {
            get {
                return ResourceManager.GetString("News_Comment-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание комментария.
        /// </summary>
        public static string News_Comment_name {
            get {
                return ResourceManager.GetString("News_Comment-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание объекта «Доска объявлений».
        /// </summary>
        public static string News_Delete_error {
            get {
                return ResourceManager.GetString("News_Delete-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание объекта «Доска объявлений».
        /// </summary>
        public static string News_Delete_name {
            get {
                return ResourceManager.GetString("News_Delete-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта «Доска объявлений».
        /// </summary>
        public static string News_Edit_error {
            get {
                return ResourceManager.GetString("News_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта «Новость».
        /// </summary>
        public static string News_Edit_name {
            get {
                return ResourceManager.GetString("News_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Новость».
        /// </summary>
        public static string News_View_error {
            get {
                return ResourceManager.GetString("News_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра объекта «Новость».
        /// </summary>
        public static string News_View_name {
            get {
                return ResourceManager.GetString("News_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Извините, у вас недостаточно прав доступа..
        /// </summary>
        public static string NoPermissionWarningMessage {
            get {
                return ResourceManager.GetString("NoPermissionWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа.
        /// </summary>
        public static string FENVENIA_Actors_Group {
            get {
                return ResourceManager.GetString("FENVENIA.Actors.Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Человек.
        /// </summary>
        public static string FENVENIA_Actors_Person {
            get {
                return ResourceManager.GetString("FENVENIA.Actors.Person", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные куба.
        /// </summary>
        public static string FENVENIA_Cubes__CubeData {
            get {
                return ResourceManager.GetString("FENVENIA.Cubes._CubeData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные дашборда.
        /// </summary>
        public static string FENVENIA_Dashboards__DashboardData {
            get {
                return ResourceManager.GetString("FENVENIA.Dashboards._DashboardData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Диаграмма.
        /// </summary>
        public static string FENVENIA_Diagrams_Diagram {
            get {
                return ResourceManager.GetString("FENVENIA.Diagrams.Diagram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список..
        /// </summary>
        public static string FENVENIA_Directories_Directory_ {
            get {
                return ResourceManager.GetString("FENVENIA.Directories.Directory_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запись справочника.
        /// </summary>
        public static string FENVENIA_Directories_DirectoryRecord {
            get {
                return ResourceManager.GetString("FENVENIA.Directories.DirectoryRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип справочника.
        /// </summary>
        public static string FENVENIA_Directories_DirectoryTemplate {
            get {
                return ResourceManager.GetString("FENVENIA.Directories.DirectoryTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт справочника.
        /// </summary>
        public static string FENVENIA_Directories_Import {
            get {
                return ResourceManager.GetString("FENVENIA.Directories.Import", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ.
        /// </summary>
        public static string FENVENIA_Documents_Document {
            get {
                return ResourceManager.GetString("FENVENIA.Documents.Document", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Форма.
        /// </summary>
        public static string FENVENIA_Forms_Form {
            get {
                return ResourceManager.GetString("FENVENIA.Forms.Form", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Игра.
        /// </summary>
        public static string FENVENIA_Gaming {
            get {
                return ResourceManager.GetString("FENVENIA.Gaming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Работа с БД напрямую по http.
        /// </summary>
        public static string FENVENIA_HighloadOperations {
            get {
                return ResourceManager.GetString("FENVENIA.HighloadOperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предложение ЭБ.
        /// </summary>
        public static string FENVENIA_KB_Lesson {
            get {
                return ResourceManager.GetString("FENVENIA.KB.Lesson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карта.
        /// </summary>
        public static string FENVENIA_Map {
            get {
                return ResourceManager.GetString("FENVENIA.Map", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Куб данных.
        /// </summary>
        public static string FENVENIA_Models_Cubes_Cube {
            get {
                return ResourceManager.GetString("FENVENIA.Models.Cubes.Cube", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переговоры.
        /// </summary>
        public static string FENVENIA_Models_Discussions_Negotiation {
            get {
                return ResourceManager.GetString("FENVENIA.Models.Discussions.Negotiation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответ.
        /// </summary>
        public static string FENVENIA_Models_Discussions_Reply {
            get {
                return ResourceManager.GetString("FENVENIA.Models.Discussions.Reply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обсуждение.
        /// </summary>
        public static string FENVENIA_Models_Discussions_Topic {
            get {
                return ResourceManager.GetString("FENVENIA.Models.Discussions.Topic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новость.
        /// </summary>
        public static string FENVENIA_News_NewsItem {
            get {
                return ResourceManager.GetString("FENVENIA.News.NewsItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Рабочий стол.
        /// </summary>
        public static string FENVENIA_Panel {
            get {
                return ResourceManager.GetString("FENVENIA.Panel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проект.
        /// </summary>
        public static string FENVENIA_Projects_Project {
            get {
                return ResourceManager.GetString("FENVENIA.Projects.Project", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шаблон проекта.
        /// </summary>
        public static string FENVENIA_Projects_ProjectTemplates {
            get {
                return ResourceManager.GetString("FENVENIA.Projects.ProjectTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет.
        /// </summary>
        public static string FENVENIA_Reports_Report {
            get {
                return ResourceManager.GetString("FENVENIA.Reports.Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Управление системой безопасности.
        /// </summary>
        public static string FENVENIA_Security_Management {
            get {
                return ResourceManager.GetString("FENVENIA.Security.Management", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Роль.
        /// </summary>
        public static string FENVENIA_Security_Role {
            get {
                return ResourceManager.GetString("FENVENIA.Security.Role", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Табель.
        /// </summary>
        public static string FENVENIA_TimeSheets_TimeSheet {
            get {
                return ResourceManager.GetString("FENVENIA.TimeSheets.TimeSheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тезаурус.
        /// </summary>
        public static string FENVENIA_Vision {
            get {
                return ResourceManager.GetString("FENVENIA.Vision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавление инструмента в рабочий стол.
        /// </summary>
        public static string Panel_AddTool_error {
            get {
                return ResourceManager.GetString("Panel_AddTool-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на добавление инструмента в рабочий стол.
        /// </summary>
        public static string Panel_AddTool_name {
            get {
                return ResourceManager.GetString("Panel_AddTool-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование инструмента рабочего стола.
        /// </summary>
        public static string Panel_EditTool_error {
            get {
                return ResourceManager.GetString("Panel_EditTool-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на редактирование инструмента рабочего стола.
        /// </summary>
        public static string Panel_EditTool_name {
            get {
                return ResourceManager.GetString("Panel_EditTool-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр рабочего стола.
        /// </summary>
        public static string Panel_View_error {
            get {
                return ResourceManager.GetString("Panel_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр рабочего стола.
        /// </summary>
        public static string Panel_View_name {
            get {
                return ResourceManager.GetString("Panel_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение шаблона проекта.
        /// </summary>
        public static string Project_ChangeCalendar_error {
            get {
                return ResourceManager.GetString("Project_ChangeCalendar-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение шаблона проекта.
        /// </summary>
        public static string Project_ChangeCalendar_name {
            get {
                return ResourceManager.GetString("Project_ChangeCalendar-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение шаблона проекта.
        /// </summary>
        public static string Project_ChangeCode_error {
            get {
                return ResourceManager.GetString("Project_ChangeCode-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение шаблона проекта.
        /// </summary>
        public static string Project_ChangeCode_name {
            get {
                return ResourceManager.GetString("Project_ChangeCode-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перемещение объекта проекта.
        /// </summary>
        public static string Project_CopyObjects_error {
            get {
                return ResourceManager.GetString("Project_CopyObjects-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр объекта проекта.
        /// </summary>
        public static string Project_CopyObjects_name {
            get {
                return ResourceManager.GetString("Project_CopyObjects-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание объекта «Проект».
        /// </summary>
        public static string Project_Create_error {
            get {
                return ResourceManager.GetString("Project_Create-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание объекта «Проект».
        /// </summary>
        public static string Project_Create_name {
            get {
                return ResourceManager.GetString("Project_Create-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание детализированных планов проекта.
        /// </summary>
        public static string Project_CreateBaselinePlans_error {
            get {
                return ResourceManager.GetString("Project_CreateBaselinePlans-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание детализированных планов проекта.
        /// </summary>
        public static string Project_CreateBaselinePlans_name {
            get {
                return ResourceManager.GetString("Project_CreateBaselinePlans-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание дочернего проекта.
        /// </summary>
        public static string Project_CreateChild_error {
            get {
                return ResourceManager.GetString("Project_CreateChild-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму создания дочернего проекта.
        /// </summary>
        public static string Project_CreateChild_name {
            get {
                return ResourceManager.GetString("Project_CreateChild-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Понижение приоритета проекта.
        /// </summary>
        public static string Project_DecreasePriority_error {
            get {
                return ResourceManager.GetString("Project_DecreasePriority-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на понижение приоритета проекта.
        /// </summary>
        public static string Project_DecreasePriority_name {
            get {
                return ResourceManager.GetString("Project_DecreasePriority-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление объекта «Проект».
        /// </summary>
        public static string Project_Delete_error {
            get {
                return ResourceManager.GetString("Project_Delete-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление объекта «Проект».
        /// </summary>
        public static string Project_Delete_name {
            get {
                return ResourceManager.GetString("Project_Delete-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление планов и показателей проекта.
        /// </summary>
        public static string Project_DeleteApproved_error {
            get {
                return ResourceManager.GetString("Project_DeleteApproved-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление планов и показателей проекта.
        /// </summary>
        public static string Project_DeleteApproved_name {
            get {
                return ResourceManager.GetString("Project_DeleteApproved-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта «Проект».
        /// </summary>
        public static string Project_Edit_error {
            get {
                return ResourceManager.GetString("Project_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта «Проект».
        /// </summary>
        public static string Project_Edit_name {
            get {
                return ResourceManager.GetString("Project_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование фактических план-факт проекта.
        /// </summary>
        public static string Project_EditActual_error {
            get {
                return ResourceManager.GetString("Project_EditActual-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на редактирование фактических план-факт проекта.
        /// </summary>
        public static string Project_EditActual_name {
            get {
                return ResourceManager.GetString("Project_EditActual-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение руководителя проекта.
        /// </summary>
        public static string Project_EditLeader_error {
            get {
                return ResourceManager.GetString("Project_EditLeader-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение руководителя проекта.
        /// </summary>
        public static string Project_EditLeader_name {
            get {
                return ResourceManager.GetString("Project_EditLeader-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение состава участников проекта.
        /// </summary>
        public static string Project_EditMembers_error {
            get {
                return ResourceManager.GetString("Project_EditMembers-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение состава участников проекта.
        /// </summary>
        public static string Project_EditMembers_name {
            get {
                return ResourceManager.GetString("Project_EditMembers-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение имени.
        /// </summary>
        public static string Project_EditName_error {
            get {
                return ResourceManager.GetString("Project_EditName-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение полного наименования и кода проекта.
        /// </summary>
        public static string Project_EditName_name {
            get {
                return ResourceManager.GetString("Project_EditName-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение инициатора.
        /// </summary>
        public static string Project_EditOwner_error {
            get {
                return ResourceManager.GetString("Project_EditOwner-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение инициатора проекта.
        /// </summary>
        public static string Project_EditOwner_name {
            get {
                return ResourceManager.GetString("Project_EditOwner-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение родительского проекта.
        /// </summary>
        public static string Project_EditParent_error {
            get {
                return ResourceManager.GetString("Project_EditParent-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение родительского проекта.
        /// </summary>
        public static string Project_EditParent_name {
            get {
                return ResourceManager.GetString("Project_EditParent-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение план-факт проекта.
        /// </summary>
        public static string Project_EditPlan_error {
            get {
                return ResourceManager.GetString("Project_EditPlan-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на редактирование план-факт проекта.
        /// </summary>
        public static string Project_EditPlan_name {
            get {
                return ResourceManager.GetString("Project_EditPlan-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение приоритета проекта.
        /// </summary>
        public static string Project_EditPriority_error {
            get {
                return ResourceManager.GetString("Project_EditPriority-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение приоритета проекта.
        /// </summary>
        public static string Project_EditPriority_name {
            get {
                return ResourceManager.GetString("Project_EditPriority-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение значений показателей проекта.
        /// </summary>
        public static string Project_EditRecords_error {
            get {
                return ResourceManager.GetString("Project_EditRecords-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение значений показателей проекта.
        /// </summary>
        public static string Project_EditRecords_name {
            get {
                return ResourceManager.GetString("Project_EditRecords-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение статуса проекта.
        /// </summary>
        public static string Project_EditStatus_error {
            get {
                return ResourceManager.GetString("Project_EditStatus-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение статуса проекта.
        /// </summary>
        public static string Project_EditStatus_name {
            get {
                return ResourceManager.GetString("Project_EditStatus-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заполнение формы проекта.
        /// </summary>
        public static string Project_FillForms_error {
            get {
                return ResourceManager.GetString("Project_FillForms-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на заполнение архивной формы проекта.
        /// </summary>
        public static string Project_FillForms_name {
            get {
                return ResourceManager.GetString("Project_FillForms-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Повышение приоритета проекта.
        /// </summary>
        public static string Project_IncreasePriority_error {
            get {
                return ResourceManager.GetString("Project_IncreasePriority-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на повышение приоритета проекта.
        /// </summary>
        public static string Project_IncreasePriority_name {
            get {
                return ResourceManager.GetString("Project_IncreasePriority-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание запросов на заполнение формы проекта.
        /// </summary>
        public static string Project_InitiateFormRequests_error {
            get {
                return ResourceManager.GetString("Project_InitiateFormRequests-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание запросов на заполнение формы проекта.
        /// </summary>
        public static string Project_InitiateFormRequests_name {
            get {
                return ResourceManager.GetString("Project_InitiateFormRequests-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение состояния блокировки значений показателей проекта.
        /// </summary>
        public static string Project_LockRecords_error {
            get {
                return ResourceManager.GetString("Project_LockRecords-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение состояния блокировки значений показателей проекта.
        /// </summary>
        public static string Project_LockRecords_name {
            get {
                return ResourceManager.GetString("Project_LockRecords-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение состояния проекта.
        /// </summary>
        public static string Project_MoveToNextStage_error {
            get {
                return ResourceManager.GetString("Project_MoveToNextStage-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продвижение проекта.
        /// </summary>
        public static string Project_MoveToNextStage_name {
            get {
                return ResourceManager.GetString("Project_MoveToNextStage-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение состояния проекта.
        /// </summary>
        public static string Project_RollbackToPreviousStage_error {
            get {
                return ResourceManager.GetString("Project_RollbackToPreviousStage-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Понижение состояния проекта.
        /// </summary>
        public static string Project_RollbackToPreviousStage_name {
            get {
                return ResourceManager.GetString("Project_RollbackToPreviousStage-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Проект».
        /// </summary>
        public static string Project_View_error {
            get {
                return ResourceManager.GetString("Project_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра объекта «Проект».
        /// </summary>
        public static string Project_View_name {
            get {
                return ResourceManager.GetString("Project_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр запросов на заполнение формы проекта.
        /// </summary>
        public static string Project_ViewFormRequestsHistory_error {
            get {
                return ResourceManager.GetString("Project_ViewFormRequestsHistory-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр запросов на заполнение формы проекта.
        /// </summary>
        public static string Project_ViewFormRequestsHistory_name {
            get {
                return ResourceManager.GetString("Project_ViewFormRequestsHistory-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр состава участников проекта.
        /// </summary>
        public static string Project_ViewMembers_error {
            get {
                return ResourceManager.GetString("Project_ViewMembers-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр состава участников проекта.
        /// </summary>
        public static string Project_ViewMembers_name {
            get {
                return ResourceManager.GetString("Project_ViewMembers-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение портфеля проектов.
        /// </summary>
        public static string ProjectList_Edit_error {
            get {
                return ResourceManager.GetString("ProjectList_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования портфеля проектов.
        /// </summary>
        public static string ProjectList_Edit_name {
            get {
                return ResourceManager.GetString("ProjectList_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перемещение объекта «проект/задача/вех» из одного проекта в другой.
        /// </summary>
        public static string ProjectList_MoveItems_error {
            get {
                return ResourceManager.GetString("ProjectList_MoveItems-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на перемещение объекта «проект/задача/вех» из одного проекта в другой.
        /// </summary>
        public static string ProjectList_MoveItems_name {
            get {
                return ResourceManager.GetString("ProjectList_MoveItems-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр портфеля проектов.
        /// </summary>
        public static string ProjectList_View_error {
            get {
                return ResourceManager.GetString("ProjectList_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра портфеля проектов.
        /// </summary>
        public static string ProjectList_View_name {
            get {
                return ResourceManager.GetString("ProjectList_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание объекта «Ответ».
        /// </summary>
        public static string Reply_Create_error {
            get {
                return ResourceManager.GetString("Reply_Create-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание объекта «Ответ».
        /// </summary>
        public static string Reply_Create_name {
            get {
                return ResourceManager.GetString("Reply_Create-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление объекта «Ответ».
        /// </summary>
        public static string Reply_Delete_error {
            get {
                return ResourceManager.GetString("Reply_Delete-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление объекта «Ответ».
        /// </summary>
        public static string Reply_Delete_name {
            get {
                return ResourceManager.GetString("Reply_Delete-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта «Ответ».
        /// </summary>
        public static string Reply_Edit_error {
            get {
                return ResourceManager.GetString("Reply_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта «Ответ».
        /// </summary>
        public static string Reply_Edit_name {
            get {
                return ResourceManager.GetString("Reply_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание описания.
        /// </summary>
        public static string Reply_ToTopic_error {
            get {
                return ResourceManager.GetString("Reply_ToTopic-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание описания.
        /// </summary>
        public static string Reply_ToTopic_name {
            get {
                return ResourceManager.GetString("Reply_ToTopic-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Ответ».
        /// </summary>
        public static string Reply_View_error {
            get {
                return ResourceManager.GetString("Reply_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра объекта «Ответ».
        /// </summary>
        public static string Reply_View_name {
            get {
                return ResourceManager.GetString("Reply_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экспорт в XLSX.
        /// </summary>
        public static string Reports_Export_error {
            get {
                return ResourceManager.GetString("Reports_Export-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на экспорт в формат XLSX.
        /// </summary>
        public static string Reports_Export_name {
            get {
                return ResourceManager.GetString("Reports_Export-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение прав доступа к объекту.
        /// </summary>
        public static string Security_EditRoles_error {
            get {
                return ResourceManager.GetString("Security_EditRoles-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к модальному окну изменения списка объектов, к которым есть право на просмотр и/или редактирование.
        /// </summary>
        public static string Security_EditRoles_name {
            get {
                return ResourceManager.GetString("Security_EditRoles-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение списка объектов, к которым есть право на просмотр и/или редактирование.
        /// </summary>
        public static string Security_EditRolesList_error {
            get {
                return ResourceManager.GetString("Security_EditRolesList-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на изменение списка объектов, к которым есть право на просмотр и/или редактирование.
        /// </summary>
        public static string Security_EditRolesList_name {
            get {
                return ResourceManager.GetString("Security_EditRolesList-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование списка прав доступа к объекту.
        /// </summary>
        public static string Security_EditRolesPermissions_error {
            get {
                return ResourceManager.GetString("Security_EditRolesPermissions-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на редактирование списка прав доступа к объекту (предоставление и запрещение прав).
        /// </summary>
        public static string Security_EditRolesPermissions_name {
            get {
                return ResourceManager.GetString("Security_EditRolesPermissions-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Управление ролями объекта.
        /// </summary>
        public static string Security_EditRolesPrincipals_error {
            get {
                return ResourceManager.GetString("Security_EditRolesPrincipals-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на управление ролями объекта.
        /// </summary>
        public static string Security_EditRolesPrincipals_name {
            get {
                return ResourceManager.GetString("Security_EditRolesPrincipals-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неиспользуемое право.
        /// </summary>
        public static string Security_SystemEventsByLinq_error {
            get {
                return ResourceManager.GetString("Security_SystemEventsByLinq-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неиспользуемое право для LINQ-запросов.
        /// </summary>
        public static string Security_SystemEventsByLinq_name {
            get {
                return ResourceManager.GetString("Security_SystemEventsByLinq-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр прав доступа к объекту.
        /// </summary>
        public static string Security_ViewRoles_error {
            get {
                return ResourceManager.GetString("Security_ViewRoles-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к модальному окну просмотра объектов, к которым есть право на просмотр и/или редактирование.
        /// </summary>
        public static string Security_ViewRoles_name {
            get {
                return ResourceManager.GetString("Security_ViewRoles-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объектов, к которым есть право на просмотр и/или редактирование.
        /// </summary>
        public static string Security_ViewRolesList_error {
            get {
                return ResourceManager.GetString("Security_ViewRolesList-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр объектов, к которым есть право на просмотр и/или редактирование.
        /// </summary>
        public static string Security_ViewRolesList_name {
            get {
                return ResourceManager.GetString("Security_ViewRolesList-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрытие обсуждения в качестве вопроса.
        /// </summary>
        public static string Topic_CloseProblem_error {
            get {
                return ResourceManager.GetString("Topic_CloseProblem-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на закрытие обсуждения в качестве вопроса.
        /// </summary>
        public static string Topic_CloseProblem_name {
            get {
                return ResourceManager.GetString("Topic_CloseProblem-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание объекта «Описание».
        /// </summary>
        public static string Topic_Create_error {
            get {
                return ResourceManager.GetString("Topic_Create-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание объекта «Описание».
        /// </summary>
        public static string Topic_Create_name {
            get {
                return ResourceManager.GetString("Topic_Create-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание задачи проекта из описания.
        /// </summary>
        public static string Topic_CreateTask_error {
            get {
                return ResourceManager.GetString("Topic_CreateTask-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на создание задачи проекта из описания.
        /// </summary>
        public static string Topic_CreateTask_name {
            get {
                return ResourceManager.GetString("Topic_CreateTask-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта «Описание».
        /// </summary>
        public static string Topic_Edit_error {
            get {
                return ResourceManager.GetString("Topic_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта «Описание».
        /// </summary>
        public static string Topic_Edit_name {
            get {
                return ResourceManager.GetString("Topic_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта «Описание».
        /// </summary>
        public static string Topic_View_error {
            get {
                return ResourceManager.GetString("Topic_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму просмотра объекта «Описание».
        /// </summary>
        public static string Topic_View_name {
            get {
                return ResourceManager.GetString("Topic_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не указано.
        /// </summary>
        public static string Undefined {
            get {
                return ResourceManager.GetString("Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр табеля.
        /// </summary>
        public static string View_Timesheet_error {
            get {
                return ResourceManager.GetString("View_Timesheet-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр табеля.
        /// </summary>
        public static string View_Timesheet_name {
            get {
                return ResourceManager.GetString("View_Timesheet-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр статистики пользователя.
        /// </summary>
        public static string ViewPersonStatistics_error {
            get {
                return ResourceManager.GetString("ViewPersonStatistics-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр статистики пользователя.
        /// </summary>
        public static string ViewPersonStatistics_name {
            get {
                return ResourceManager.GetString("ViewPersonStatistics-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр шаблон проекта.
        /// </summary>
        public static string ViewProjectTemplate_error {
            get {
                return ResourceManager.GetString("ViewProjectTemplate-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр шаблон проекта.
        /// </summary>
        public static string ViewProjectTemplate_name {
            get {
                return ResourceManager.GetString("ViewProjectTemplate-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр фактических значений доходов сотрудника.
        /// </summary>
        public static string ViewUserPayment_error {
            get {
                return ResourceManager.GetString("ViewUserPayment-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр фактических значений доходов сотрудника.
        /// </summary>
        public static string ViewUserPayment_name {
            get {
                return ResourceManager.GetString("ViewUserPayment-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление объекта.
        /// </summary>
        public static string Vision_Delete_error {
            get {
                return ResourceManager.GetString("Vision_Delete-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на удаление объекта.
        /// </summary>
        public static string Vision_Delete_name {
            get {
                return ResourceManager.GetString("Vision_Delete-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение объекта.
        /// </summary>
        public static string Vision_Edit_error {
            get {
                return ResourceManager.GetString("Vision_Edit-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на доступ к режиму редактирования объекта.
        /// </summary>
        public static string Vision_Edit_name {
            get {
                return ResourceManager.GetString("Vision_Edit-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр объекта.
        /// </summary>
        public static string Vision_View_error {
            get {
                return ResourceManager.GetString("Vision_View-error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право на просмотр объекта.
        /// </summary>
        public static string Vision_View_name {
            get {
                return ResourceManager.GetString("Vision_View-name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ВНИМАНИЕ!.
        /// </summary>
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
