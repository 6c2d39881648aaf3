namespace Resources {
    using System;
    
    
    /// <summary>
    ///    Класс ресурсов со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан при помощи StronglyTypedResourceBuilder,
    // класса, встроенного в ResGen. При добавлении или удалении ресурса используйте
    // ключ -regen для генератора, либо перейдите в Visual Studio. Или, построив VS-проект
    // в включив этот файл в проект виртуального веб-сайта, добавьте средство генерации названий,
    // пространство имен, и переместите этот файл в каталог App_Code/.
    // Необходимо сделать изменения в исходном .resx-файле, чтобы они повлияли на результат работы
    // средства построения класса.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SL_Web_Directories {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Web_Directories() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SL.Localizations.Resources.SL_Web_Directories", typeof(SL_Web_Directories).Assembly);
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
        ///   Ищет локализованную строку, похожую на Действие не доступно для записей справочника с подчиненными записями.
        /// </summary>
        public static string ActionWithChildRecordsIsNotAccessible {
            get {
                return ResourceManager.GetString("ActionWithChildRecordsIsNotAccessible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбор адресатов.
        /// </summary>
        public static string AddAddressees {
            get {
                return ResourceManager.GetString("AddAddressees", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавьте представителей в справочник, чтобы ознакомить их с документом.
        /// </summary>
        public static string AddContactsToDictionaryFirst {
            get {
                return ResourceManager.GetString("AddContactsToDictionaryFirst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить ссылку на процесс.
        /// </summary>
        public static string AddLinkToProcedure {
            get {
                return ResourceManager.GetString("AddLinkToProcedure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать новую версию.
        /// </summary>
        public static string AddNewVersion {
            get {
                return ResourceManager.GetString("AddNewVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавление секции представителя.
        /// </summary>
        public static string AddResourceSection {
            get {
                return ResourceManager.GetString("AddResourceSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адресаты.
        /// </summary>
        public static string Addressees {
            get {
                return ResourceManager.GetString("Addressees", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес.
        /// </summary>
        public static string AddressOf {
            get {
                return ResourceManager.GetString("AddressOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В календарь для исполнителя и участников.
        /// </summary>
        public static string AddToCalendarForExecutorAndMembers {
            get {
                return ResourceManager.GetString("AddToCalendarForExecutorAndMembers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Администрирование.
        /// </summary>
        public static string AdministrationDirectoryTitle {
            get {
                return ResourceManager.GetString("AdministrationDirectoryTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Реквизиты организации.
        /// </summary>
        public static string AdministrationRequisites {
            get {
                return ResourceManager.GetString("AdministrationRequisites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Допускается дополнять справочник новыми значениями при импорте.
        /// </summary>
        public static string AllowImportNewRecordValues {
            get {
                return ResourceManager.GetString("AllowImportNewRecordValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешить изменение вручную.
        /// </summary>
        public static string AllowManualEdit {
            get {
                return ResourceManager.GetString("AllowManualEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Несколько значений.
        /// </summary>
        public static string AllowMultipleChoice {
            get {
                return ResourceManager.GetString("AllowMultipleChoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешить выбор промежуточных значений.
        /// </summary>
        public static string AllowNodeValuesChoice {
            get {
                return ResourceManager.GetString("AllowNodeValuesChoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответ получен.
        /// </summary>
        public static string AlreadyAnswered {
            get {
                return ResourceManager.GetString("AlreadyAnswered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответ получен с опозданием.
        /// </summary>
        public static string AnsweredLate {
            get {
                return ResourceManager.GetString("AnsweredLate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По возрастанию.
        /// </summary>
        public static string Ascending {
            get {
                return ResourceManager.GetString("Ascending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Присоед. файл создан.
        /// </summary>
        public static string AssociatedShort {
            get {
                return ResourceManager.GetString("AssociatedShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внимание.
        /// </summary>
        public static string Attention {
            get {
                return ResourceManager.GetString("Attention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кем создано.
        /// </summary>
        public static string Author {
            get {
                return ResourceManager.GetString("Author", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автор запроса.
        /// </summary>
        public static string AuthorOfRequest {
            get {
                return ResourceManager.GetString("AuthorOfRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отправлять оповещения о новых запросах.
        /// </summary>
        public static string AutoRequestDeliverySetting {
            get {
                return ResourceManager.GetString("AutoRequestDeliverySetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автосумма.
        /// </summary>
        public static string AutoSum {
            get {
                return ResourceManager.GetString("AutoSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Среднее.
        /// </summary>
        public static string Average {
            get {
                return ResourceManager.GetString("Average", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вернуться к списку.
        /// </summary>
        public static string BackToList {
            get {
                return ResourceManager.GetString("BackToList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карточка объекта.
        /// </summary>
        public static string BaseObject {
            get {
                return ResourceManager.GetString("BaseObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип объекта-основания.
        /// </summary>
        public static string BaseObjectType {
            get {
                return ResourceManager.GetString("BaseObjectType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начинаются с.
        /// </summary>
        public static string Beginnings {
            get {
                return ResourceManager.GetString("Beginnings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Блок.
        /// </summary>
        public static string Block {
            get {
                return ResourceManager.GetString("Block", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Блокировать изменение.
        /// </summary>
        public static string BlockValue {
            get {
                return ResourceManager.GetString("BlockValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите удалить закладку {0}?.
        /// </summary>
        public static string BookmarkDeletionConfirmation {
            get {
                return ResourceManager.GetString("BookmarkDeletionConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пиктограмма закладки.
        /// </summary>
        public static string BookmarkIcon {
            get {
                return ResourceManager.GetString("BookmarkIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя закладки.
        /// </summary>
        public static string BookmarkName {
            get {
                return ResourceManager.GetString("BookmarkName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя закладки в проекте.
        /// </summary>
        public static string BookmarkNameInProject {
            get {
                return ResourceManager.GetString("BookmarkNameInProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закладки.
        /// </summary>
        public static string Bookmarks {
            get {
                return ResourceManager.GetString("Bookmarks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Может быть главным.
        /// </summary>
        public static string CanBeRoot {
            get {
                return ResourceManager.GetString("CanBeRoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отменить события.
        /// </summary>
        public static string CancelEvents {
            get {
                return ResourceManager.GetString("CancelEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отменить.
        /// </summary>
        public static string CancelLow {
            get {
                return ResourceManager.GetString("CancelLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отменить запрос.
        /// </summary>
        public static string CancelRequest {
            get {
                return ResourceManager.GetString("CancelRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отменить запросы.
        /// </summary>
        public static string CancelRequests {
            get {
                return ResourceManager.GetString("CancelRequests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на У объекта уже есть реквизит {0}, со всеми выбранными видами и
        /// типом данных, для данного реквизита невозможно установить такой же вид.
        /// По данным о связанных объектах: объект с {1}..
        /// </summary>
        public static string CannotAddAllreadyExistRequisite {
            get {
                return ResourceManager.GetString("CannotAddAllreadyExistRequisite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Этот тип реквизита невозможно добавить в настройки справочника в связи с тем,
        /// что справочник предназначен для работы со всеми видами документов.
        /// По данным о типах документов: тип документа {0}..
        /// </summary>
        public static string CannotAssignFileRequisiteToDirectoryAssignedWithWholeSystem {
            get {
                return ResourceManager.GetString("CannotAssignFileRequisiteToDirectoryAssignedWithWholeSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не может быть пустым.
        /// </summary>
        public static string CannotBeEmpty {
            get {
                return ResourceManager.GetString("CannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно создать запись справочника в данном проекте..
        /// </summary>
        public static string CannotCreateDirectoryRecordInThisProject {
            get {
                return ResourceManager.GetString("CannotCreateDirectoryRecordInThisProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно связать справочник с реквизитом типом файл и свойством подчиненного справочника,
        /// так как данные свойства предназначены для объектов по всей системе..
        /// </summary>
        public static string CannotLinkDirectoryWithRequisiteOfFileTypeToObjectWholeSystem {
            get {
                return ResourceManager.GetString("CannotLinkDirectoryWithRequisiteOfFileTypeToObjectWholeSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при чтении файла{0}..
        /// </summary>
        public static string CannotReadFile {
            get {
                return ResourceManager.GetString("CannotReadFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно просмотреть записи справочника..
        /// </summary>
        public static string CannotViewDirectoryRecords {
            get {
                return ResourceManager.GetString("CannotViewDirectoryRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно просмотреть шаблоны справочника.
        /// </summary>
        public static string CannotViewDirectoryTemplates {
            get {
                return ResourceManager.GetString("CannotViewDirectoryTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно просмотреть бланки.
        /// </summary>
        public static string CannotViewTemplates {
            get {
                return ResourceManager.GetString("CannotViewTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить главный справочник на другой?
        /// Прежний главный справочник станет подчинённым..
        /// </summary>
        public static string ChangeMasterDirectoryConfirm {
            get {
                return ResourceManager.GetString("ChangeMasterDirectoryConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверки при добавлении записей.
        /// </summary>
        public static string CheckOnIdentity {
            get {
                return ResourceManager.GetString("CheckOnIdentity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите родительский проект для текущего..
        /// </summary>
        public static string ChooseParentProject {
            get {
                return ResourceManager.GetString("ChooseParentProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заполнять значения автоматически.
        /// </summary>
        public static string ClassificatorDataAuto {
            get {
                return ResourceManager.GetString("ClassificatorDataAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автоматически заполняется при использовании.
        /// </summary>
        public static string ClassificatorDataFillsAuto {
            get {
                return ResourceManager.GetString("ClassificatorDataFillsAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно сохранить настройки реквизита: классификатор не поддерживает множественную выборку.
        /// </summary>
        public static string ClassificatorDoesntSupportMultipleValues {
            get {
                return ResourceManager.GetString("ClassificatorDoesntSupportMultipleValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Классификаторы.
        /// </summary>
        public static string ClassificatorName {
            get {
                return ResourceManager.GetString("ClassificatorName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Классификаторы.
        /// </summary>
        public static string ClassificatorRequisiteFeature {
            get {
                return ResourceManager.GetString("ClassificatorRequisiteFeature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Классификаторы значений.
        /// </summary>
        public static string Classificators {
            get {
                return ResourceManager.GetString("Classificators", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} (формула) принимает значение {1}, но в наименовании присутствуют символы, недопустимые в значениях классификатора.
        /// </summary>
        public static string ClassificatorValueHasIncorrectSymbols {
            get {
                return ResourceManager.GetString("ClassificatorValueHasIncorrectSymbols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Классификатор.
        /// </summary>
        public static string Classifier {
            get {
                return ResourceManager.GetString("Classifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для классификатора должна быть разрешена опция {0}.
        /// </summary>
        public static string ClassifierAllowMultipleChoisesOptionIsActivated {
            get {
                return ResourceManager.GetString("ClassifierAllowMultipleChoisesOptionIsActivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно удалить классификатор, так как он используется в группе справочников(ах), указанных ниже.
        /// </summary>
        public static string ClassifierIsUsedInDirectoryGroup {
            get {
                return ResourceManager.GetString("ClassifierIsUsedInDirectoryGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистить условие.
        /// </summary>
        public static string ClearCondition {
            get {
                return ResourceManager.GetString("ClearCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код.
        /// </summary>
        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код*.
        /// </summary>
        public static string CodeAsterisk {
            get {
                return ResourceManager.GetString("CodeAsterisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество колонок в файле для реквизита не может быть нулевым
        /// при задании последовательного формата значения ключевых полей..
        /// </summary>
        public static string ColumnCountInFileShouldBeZero {
            get {
                return ResourceManager.GetString("ColumnCountInFileShouldBeZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Колонка {0} в формате импорта не найдена в файле.
        /// </summary>
        public static string ColumnInImportFileNotFound {
            get {
                return ResourceManager.GetString("ColumnInImportFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текст команды.
        /// </summary>
        public static string CommandText {
            get {
                return ResourceManager.GetString("CommandText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текст команды {0}.
        /// </summary>
        public static string CommandTextOf {
            get {
                return ResourceManager.GetString("CommandTextOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Комментарий.
        /// </summary>
        public static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Комментарий запроса.
        /// </summary>
        public static string CommentOfRequest {
            get {
                return ResourceManager.GetString("CommentOfRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общие справочники ({0}).
        /// </summary>
        public static string CommonClassificators {
            get {
                return ResourceManager.GetString("CommonClassificators", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Условие.
        /// </summary>
        public static string Condition {
            get {
                return ResourceManager.GetString("Condition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Условный.
        /// </summary>
        public static string Conditional {
            get {
                return ResourceManager.GetString("Conditional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранные команды будут удалены для сотрудников, которым могла быть предоставлена возможность их выполнения. Вы действительно хотите удалить команду{2} {3}?.
        /// </summary>
        public static string ConfirmDeleteCustomCommand {
            get {
                return ResourceManager.GetString("ConfirmDeleteCustomCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить {0} будет нельзя. Удалить?.
        /// </summary>
        public static string ConfirmDeleteDictionaryReports {
            get {
                return ResourceManager.GetString("ConfirmDeleteDictionaryReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранные виджеты будут удалены из всех доступных сотрудникам боковых панелей в разделе {2}. Вы действительно хотите удалить {3} {4}?.
        /// </summary>
        public static string ConfirmDeleteWidget {
            get {
                return ResourceManager.GetString("ConfirmDeleteWidget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Условия "{0}" будут удалены. Вы действительно хотите удалить условия?.
        /// </summary>
        public static string ConfrimDeleteConditions {
            get {
                return ResourceManager.GetString("ConfrimDeleteConditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбор контактов.
        /// </summary>
        public static string ContactSelection {
            get {
                return ResourceManager.GetString("ContactSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контроллер должен иметь тип OData сущности..
        /// </summary>
        public static string ControllerMustHaveType {
            get {
                return ResourceManager.GetString("ControllerMustHaveType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скопировать.
        /// </summary>
        public static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Копировать значения последней созданной/измененной записи?.
        /// </summary>
        public static string CopyLastRecordValues {
            get {
                return ResourceManager.GetString("CopyLastRecordValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отображать дату для значений.
        /// </summary>
        public static string CounterDisplayDateMode {
            get {
                return ResourceManager.GetString("CounterDisplayDateMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Счетчик.
        /// </summary>
        public static string CounterRequisiteFeature {
            get {
                return ResourceManager.GetString("CounterRequisiteFeature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать.
        /// </summary>
        public static string CreateNew {
            get {
                return ResourceManager.GetString("CreateNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать реквизит.
        /// </summary>
        public static string CreateNewRequisite {
            get {
                return ResourceManager.GetString("CreateNewRequisite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Команда.
        /// </summary>
        public static string CustomCommand {
            get {
                return ResourceManager.GetString("CustomCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполнена пользовательская команда: {0}..
        /// </summary>
        public static string CustomCommandInvokedMessageTemplate {
            get {
                return ResourceManager.GetString("CustomCommandInvokedMessageTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя команды.
        /// </summary>
        public static string CustomCommandName {
            get {
                return ResourceManager.GetString("CustomCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя команды*.
        /// </summary>
        public static string CustomCommandNameAsterisk {
            get {
                return ResourceManager.GetString("CustomCommandNameAsterisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользовательские команды.
        /// </summary>
        public static string CustomCommands {
            get {
                return ResourceManager.GetString("CustomCommands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задержка {0} дн..
        /// </summary>
        public static string DalayInDays {
            get {
                return ResourceManager.GetString("DalayInDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Представление данных.
        /// </summary>
        public static string DataView {
            get {
                return ResourceManager.GetString("DataView", resourceCulture);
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
        ///   Ищет локализованную строку, похожую на Дата не указана.
        /// </summary>
        public static string DateIsEmpty {
            get {
                return ResourceManager.GetString("DateIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата получения запроса.
        /// </summary>
        public static string DateOfRequest {
            get {
                return ResourceManager.GetString("DateOfRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры даты и числа.
        /// </summary>
        public static string DateOptions {
            get {
                return ResourceManager.GetString("DateOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Связь {0} и {1}* <b>от</b> {2}*  <b>до</b> {3}*.
        /// </summary>
        public static string DateRelationTooltipTemplate {
            get {
                return ResourceManager.GetString("DateRelationTooltipTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Календарь по-умолчанию.
        /// </summary>
        public static string DefaultCalendar {
            get {
                return ResourceManager.GetString("DefaultCalendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длительность по умолчанию.
        /// </summary>
        public static string DefaultDuration {
            get {
                return ResourceManager.GetString("DefaultDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сотрудник не может изменить длительность плана..
        /// </summary>
        public static string DefaultDurationChangeForbidden {
            get {
                return ResourceManager.GetString("DefaultDurationChangeForbidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Папка по умолчанию.
        /// </summary>
        public static string DefaultFolder {
            get {
                return ResourceManager.GetString("DefaultFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шаблоны записей..
        /// </summary>
        public static string DefaultTemplate {
            get {
                return ResourceManager.GetString("DefaultTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение по умолчанию.
        /// </summary>
        public static string DefaultValue {
            get {
                return ResourceManager.GetString("DefaultValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить документ.
        /// </summary>
        public static string DeleteDocument {
            get {
                return ResourceManager.GetString("DeleteDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на После удаления реквизита, обязательно пересохраните запись справочника,
        /// чтобы не осталось сохраненных значений удаляемого реквизита. Если не пересохранить запись,
        /// то изменения состава реквизитов применятся только к записям, сохранявшимся после них..
        /// </summary>
        public static string DeleteFieldFromObjectConfirmation {
            get {
                return ResourceManager.GetString("DeleteFieldFromObjectConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить без подчиненных.
        /// </summary>
        public static string DeleteOnlyMainRecord {
            get {
                return ResourceManager.GetString("DeleteOnlyMainRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно удалить подчинённую запись. Выберите карточку записи и удалите её..
        /// </summary>
        public static string DeleteParentDirectoryRecord {
            get {
                return ResourceManager.GetString("DeleteParentDirectoryRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить запись.
        /// </summary>
        public static string DeleteRecord {
            get {
                return ResourceManager.GetString("DeleteRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите удалить {0}?.
        /// </summary>
        public static string DeleteRecordsConfirmTemplate {
            get {
                return ResourceManager.GetString("DeleteRecordsConfirmTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление отчетов.
        /// </summary>
        public static string DeleteReports {
            get {
                return ResourceManager.GetString("DeleteReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить реквизит.
        /// </summary>
        public static string DeleteRequisite {
            get {
                return ResourceManager.GetString("DeleteRequisite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить с подчиненными.
        /// </summary>
        public static string DeleteWithChildsRecords {
            get {
                return ResourceManager.GetString("DeleteWithChildsRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Зависимый.
        /// </summary>
        public static string Dependent {
            get {
                return ResourceManager.GetString("Dependent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По убыванию.
        /// </summary>
        public static string Descending {
            get {
                return ResourceManager.GetString("Descending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина описания не должна превышать 1000 символов.
        /// </summary>
        public static string DescriptionTooLong {
            get {
                return ResourceManager.GetString("DescriptionTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество знаков после запятой.
        /// </summary>
        public static string DigitsCountAfterComma {
            get {
                return ResourceManager.GetString("DigitsCountAfterComma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество знаков до запятой.
        /// </summary>
        public static string DigitsCountBeforeComma {
            get {
                return ResourceManager.GetString("DigitsCountBeforeComma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ед. измерения.
        /// </summary>
        public static string Dimension {
            get {
                return ResourceManager.GetString("Dimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Путь к папке.
        /// </summary>
        public static string Dir {
            get {
                return ResourceManager.GetString("Dir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Справочники.
        /// </summary>
        public static string Directories {
            get {
                return ResourceManager.GetString("Directories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Справочник.
        /// </summary>
        public static string Directory {
            get {
                return ResourceManager.GetString("Directory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В одном проекте в справочнике уже были заполнены данные.
        /// </summary>
        public static string DirectoryDataIsFilledInProject {
            get {
                return ResourceManager.GetString("DirectoryDataIsFilledInProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свойства справочника.
        /// </summary>
        public static string DirectoryFeatures {
            get {
                return ResourceManager.GetString("DirectoryFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа справочников для {0} не найдена. Выполните повторную синхронизацию..
        /// </summary>
        public static string DirectoryGroupNotFound {
            get {
                return ResourceManager.GetString("DirectoryGroupNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно сохранить карточку справочника: указанный справочник одновременно не может быть основным и подчиненным, проверьте подчиненные реквизиты.
        /// </summary>
        public static string DirectoryIsMasterAndDetailSimultaneously {
            get {
                return ResourceManager.GetString("DirectoryIsMasterAndDetailSimultaneously", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмеченные ({0} из {1}), Неотмеченные ({2} из {3}).
        /// </summary>
        public static string DirectoryNameFormatForDeleteRecordsWindow {
            get {
                return ResourceManager.GetString("DirectoryNameFormatForDeleteRecordsWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактировать ({0} из {1}), Только для чтения ({2} из {3}).
        /// </summary>
        public static string DirectoryNameFormatWithReadonlyRecordsWindow {
            get {
                return ResourceManager.GetString("DirectoryNameFormatWithReadonlyRecordsWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фильтрация записей.
        /// </summary>
        public static string DirectoryRecordFiltersTitle {
            get {
                return ResourceManager.GetString("DirectoryRecordFiltersTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запись.
        /// </summary>
        public static string DirectoryRecordName {
            get {
                return ResourceManager.GetString("DirectoryRecordName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось найти запись справочника с идентификатором {0}..
        /// </summary>
        public static string DirectoryRecordNotFound {
            get {
                return ResourceManager.GetString("DirectoryRecordNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Срок действия записи до {дата}.
        /// </summary>
        public static string DirectoryRecordRender_Date {
            get {
                return ResourceManager.GetString("DirectoryRecordRender.Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр записи ({наименование записи}).
        /// </summary>
        public static string DirectoryRecordRender_Name {
            get {
                return ResourceManager.GetString("DirectoryRecordRender.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Статус записи {статус записи}. В связи с этим сохранять её можно только на просмотр..
        /// </summary>
        public static string DirectoryRecordRender_Status {
            get {
                return ResourceManager.GetString("DirectoryRecordRender.Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Структура записей.
        /// </summary>
        public static string DirectoryRecordsStructure {
            get {
                return ResourceManager.GetString("DirectoryRecordsStructure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось найти справочник с идентификатором {0}.
        /// </summary>
        public static string DirectoryRender_DirectoryRenderDirectoryNotFound {
            get {
                return ResourceManager.GetString("DirectoryRender.DirectoryRenderDirectoryNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сообщение должно иметь формат: ВидОбъекта_ТипСообщения, где вид объекта - F или D.
        /// </summary>
        public static string DirectoryRender_DirectoryRenderIncorrectMessageFormat {
            get {
                return ResourceManager.GetString("DirectoryRender.DirectoryRenderIncorrectMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Структура справочника.
        /// </summary>
        public static string DirectoryStructure {
            get {
                return ResourceManager.GetString("DirectoryStructure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найден шаблон для создания записи справочника или невозможно получить доступ на его просмотр..
        /// </summary>
        public static string DirectoryTemplateNotFound {
            get {
                return ResourceManager.GetString("DirectoryTemplateNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Справочник используется для настройки списка времени и не может быть удалён.
        /// </summary>
        public static string DirectoryUsedAsTimeSheetAndCantBeDeleted {
            get {
                return ResourceManager.GetString("DirectoryUsedAsTimeSheetAndCantBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для добавления условия необходимо ввести имя условия..
        /// </summary>
        public static string DisabledConditionTooltip {
            get {
                return ResourceManager.GetString("DisabledConditionTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обсуждение.
        /// </summary>
        public static string Discussion {
            get {
                return ResourceManager.GetString("Discussion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отображать поиск в карточке объекта.
        /// </summary>
        public static string DisplaySearchOnObjectCard {
            get {
                return ResourceManager.GetString("DisplaySearchOnObjectCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ занят..
        /// </summary>
        public static string DocBlocked {
            get {
                return ResourceManager.GetString("DocBlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите удалить документ{0}{1}?.
        /// </summary>
        public static string DocDeletionConfirmation {
            get {
                return ResourceManager.GetString("DocDeletionConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ.
        /// </summary>
        public static string Document {
            get {
                return ResourceManager.GetString("Document", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Реквизиты документа.
        /// </summary>
        public static string DocumentFields {
            get {
                return ResourceManager.GetString("DocumentFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить из Excel.
        /// </summary>
        public static string DownloadFromExcel {
            get {
                return ResourceManager.GetString("DownloadFromExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить бланк.
        /// </summary>
        public static string DownloadTemplate {
            get {
                return ResourceManager.GetString("DownloadTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить файл шаблона.
        /// </summary>
        public static string DownloadTemplateFile {
            get {
                return ResourceManager.GetString("DownloadTemplateFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите удалить{0}?.
        /// </summary>
        public static string DoYouReallyWantToDeleteThis {
            get {
                return ResourceManager.GetString("DoYouReallyWantToDeleteThis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите удалить запись &quot;{0}&quot;?.
        /// </summary>
        public static string DoYouReallyWantToDeleteThisRecord {
            get {
                return ResourceManager.GetString("DoYouReallyWantToDeleteThisRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Записи: {0}, {1} имеют одинаковые значения. Избежать дублирования записей справочника Вам поможет проверка уникальности при создании записей..
        /// </summary>
        public static string DublicatedRecordsFinded {
            get {
                return ResourceManager.GetString("DublicatedRecordsFinded", resourceCulture);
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
        ///   Ищет локализованную строку, похожую на Редактировать все подчиненные записи.
        /// </summary>
        public static string EditAllChildRecords {
            get {
                return ResourceManager.GetString("EditAllChildRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование по условию.
        /// </summary>
        public static string EditByCondition {
            get {
                return ResourceManager.GetString("EditByCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование записей с подчиненными невозможно..
        /// </summary>
        public static string EditChildRecordsIsNotAccessible {
            get {
                return ResourceManager.GetString("EditChildRecordsIsNotAccessible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактировать без подчиненных.
        /// </summary>
        public static string EditOnlyParentMainRecord {
            get {
                return ResourceManager.GetString("EditOnlyParentMainRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно изменить подчиненную запись. Выберите карточку записи и измените её..
        /// </summary>
        public static string EditParentDirectoryRecord {
            get {
                return ResourceManager.GetString("EditParentDirectoryRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактировать таблицу записей.
        /// </summary>
        public static string EditTableRecords {
            get {
                return ResourceManager.GetString("EditTableRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поле с кодом не должно быть пустым.
        /// </summary>
        public static string EmptyProjectCode {
            get {
                return ResourceManager.GetString("EmptyProjectCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заканчиваются на.
        /// </summary>
        public static string Endings {
            get {
                return ResourceManager.GetString("Endings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каждый день.
        /// </summary>
        public static string EveryDay {
            get {
                return ResourceManager.GetString("EveryDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каждый месяц.
        /// </summary>
        public static string EveryMonth {
            get {
                return ResourceManager.GetString("EveryMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каждый квартал.
        /// </summary>
        public static string EveryQuarter {
            get {
                return ResourceManager.GetString("EveryQuarter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каждую неделю.
        /// </summary>
        public static string EveryWeek {
            get {
                return ResourceManager.GetString("EveryWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каждый год.
        /// </summary>
        public static string EveryYear {
            get {
                return ResourceManager.GetString("EveryYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполнить.
        /// </summary>
        public static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Существующее.
        /// </summary>
        public static string Existed {
            get {
                return ResourceManager.GetString("Existed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вид классификатора значений.
        /// </summary>
        public static string FeaturesOfClassifier {
            get {
                return ResourceManager.GetString("FeaturesOfClassifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вид справочника.
        /// </summary>
        public static string FeaturesOfDirectory {
            get {
                return ResourceManager.GetString("FeaturesOfDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Атрибуты объекта.
        /// </summary>
        public static string FeaturesOfObject {
            get {
                return ResourceManager.GetString("FeaturesOfObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поле с кодом указано неправильно.
        /// </summary>
        public static string FieldIdUndefined {
            get {
                return ResourceManager.GetString("FieldIdUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина значения превышает {0} символов.
        /// </summary>
        public static string FieldLengthTooLong {
            get {
                return ResourceManager.GetString("FieldLengthTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В документе уже были заполнены данные, при исправлении значений могут возникнуть проблемы со стороны бизнес-логики. Внести исправления?.
        /// </summary>
        public static string FieldMultipleValuesAlert {
            get {
                return ResourceManager.GetString("FieldMultipleValuesAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Название реквизита.
        /// </summary>
        public static string FieldName {
            get {
                return ResourceManager.GetString("FieldName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все поля со значками {1} необходимо заполнить. Не заполнены: {0}..
        /// </summary>
        public static string FieldNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("FieldNameCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно заполнить реквизит для текущего типа документа.
        /// </summary>
        public static string FieldTypeReadonly {
            get {
                return ResourceManager.GetString("FieldTypeReadonly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поле не может быть пустым.
        /// </summary>
        public static string FieldValueIsEmpty {
            get {
                return ResourceManager.GetString("FieldValueIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение поля должно быть датой..
        /// </summary>
        public static string FieldValueShouldBeDate {
            get {
                return ResourceManager.GetString("FieldValueShouldBeDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поле &quot;{0}&quot; должно иметь числовое значение.
        /// </summary>
        public static string FieldValueShouldBeNumber {
            get {
                return ResourceManager.GetString("FieldValueShouldBeNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение поля должно быть &quot;Да&quot; или &quot;Нет&quot;.
        /// </summary>
        public static string FieldValueShouldBeYesOrNo {
            get {
                return ResourceManager.GetString("FieldValueShouldBeYesOrNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ.
        /// </summary>
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обзор....
        /// </summary>
        public static string FileBrowse {
            get {
                return ResourceManager.GetString("FileBrowse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значения в документе могут быть утеряны..
        /// </summary>
        public static string FileldValuesMayBeLost {
            get {
                return ResourceManager.GetString("FileldValuesMayBeLost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип файла шаблона не поддерживает разделение справочника по дате и периоду действия. Реквизиты поиска {0} ни к какой группе реквизитов отнесены не будут. Save?.
        /// </summary>
        public static string FileTemplateDoesntSupportDirectoryDateType {
            get {
                return ResourceManager.GetString("FileTemplateDoesntSupportDirectoryDateType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заполнять значения ключевых полей предыдущих задач.
        /// </summary>
        public static string FillValuesForPreviousTasks {
            get {
                return ResourceManager.GetString("FillValuesForPreviousTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка фильтров.
        /// </summary>
        public static string FilterSettingsTitle {
            get {
                return ResourceManager.GetString("FilterSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Формат.
        /// </summary>
        public static string Format {
            get {
                return ResourceManager.GetString("Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общие.
        /// </summary>
        public static string GeneralDirectoryFeatures {
            get {
                return ResourceManager.GetString("GeneralDirectoryFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группировать.
        /// </summary>
        public static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ не может быть удален, если поле {0} имеет истинное значение..
        /// </summary>
        public static string HasObjectDeletionProtectionField {
            get {
                return ResourceManager.GetString("HasObjectDeletionProtectionField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нельзя скрыть классификатор, так как в нём содержатся значения шаблонов документов, которые используются в Системе..
        /// </summary>
        public static string HiddenClassifierError {
            get {
                return ResourceManager.GetString("HiddenClassifierError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Иерархический.
        /// </summary>
        public static string Hierarchical {
            get {
                return ResourceManager.GetString("Hierarchical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Иерархическое.
        /// </summary>
        public static string HierarchicalFemale {
            get {
                return ResourceManager.GetString("HierarchicalFemale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбор допустимых значений для реквизита.
        /// </summary>
        public static string HierarchicalValues {
            get {
                return ResourceManager.GetString("HierarchicalValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Иерархия.
        /// </summary>
        public static string Hierarchy {
            get {
                return ResourceManager.GetString("Hierarchy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В строку.
        /// </summary>
        public static string HorizontalList {
            get {
                return ResourceManager.GetString("HorizontalList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Html реквизит.
        /// </summary>
        public static string HtmlRequisiteFeature {
            get {
                return ResourceManager.GetString("HtmlRequisiteFeature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пиктограмма карточки записи.
        /// </summary>
        public static string Icon {
            get {
                return ResourceManager.GetString("Icon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Игнорируется.
        /// </summary>
        public static string Ignored {
            get {
                return ResourceManager.GetString("Ignored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Импорт.
        /// </summary>
        public static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректное количество часов (должно иметь формат ЧЧ:ММ).
        /// </summary>
        public static string IncorrectCountOfHours {
            get {
                return ResourceManager.GetString("IncorrectCountOfHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректные данные в строке {0}..
        /// </summary>
        public static string IncorrectData {
            get {
                return ResourceManager.GetString("IncorrectData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неправильный формат даты в строке {0}..
        /// </summary>
        public static string IncorrectDateFormat {
            get {
                return ResourceManager.GetString("IncorrectDateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество знаков после запятой должно быть числом в диапазоне {0}..{1}.
        /// </summary>
        public static string IncorrectDigitsCountAfterComma {
            get {
                return ResourceManager.GetString("IncorrectDigitsCountAfterComma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество знаков до запятой должно быть числом в диапазоне {0}..{1}.
        /// </summary>
        public static string IncorrectDigitsCountBeforeComma {
            get {
                return ResourceManager.GetString("IncorrectDigitsCountBeforeComma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина максимального значения должна быть целым числом..
        /// </summary>
        public static string IncorrectMaxLength {
            get {
                return ResourceManager.GetString("IncorrectMaxLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина максимального значения должна быть заполнена, так как для реквизита задано обязательное заполнение, а минимальная длина значения равна 1..
        /// </summary>
        public static string IncorrectMaxLengthCannotBeEmpty {
            get {
                return ResourceManager.GetString("IncorrectMaxLengthCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальное значение реквизита должно быть числом в диапазоне {0}..{1}.
        /// </summary>
        public static string IncorrectMaxValue {
            get {
                return ResourceManager.GetString("IncorrectMaxValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина минимального значения должна быть целым числом..
        /// </summary>
        public static string IncorrectMinLength {
            get {
                return ResourceManager.GetString("IncorrectMinLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Минимальное значение реквизита должно быть числом в диапазоне {0}..{1}.
        /// </summary>
        public static string IncorrectMinValue {
            get {
                return ResourceManager.GetString("IncorrectMinValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректное следующее значение последовательности «{0}»..
        /// </summary>
        public static string IncorrectNextValue {
            get {
                return ResourceManager.GetString("IncorrectNextValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверно задана правая граница периода.
        /// </summary>
        public static string IncorrectPeriodEndDate {
            get {
                return ResourceManager.GetString("IncorrectPeriodEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверно задана левая граница периода.
        /// </summary>
        public static string IncorrectPeriodStartDate {
            get {
                return ResourceManager.GetString("IncorrectPeriodStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наследовать.
        /// </summary>
        public static string Inherit {
            get {
                return ResourceManager.GetString("Inherit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На вложенных справочниках.
        /// </summary>
        public static string InheritOnDirectories {
            get {
                return ResourceManager.GetString("InheritOnDirectories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ввод данных в форме.
        /// </summary>
        public static string InputDataInForm {
            get {
                return ResourceManager.GetString("InputDataInForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задайте имя справочника.
        /// </summary>
        public static string InputName {
            get {
                return ResourceManager.GetString("InputName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задайте имя реквизита.
        /// </summary>
        public static string InputName1 {
            get {
                return ResourceManager.GetString("InputName1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите положительное целое число или 0.
        /// </summary>
        public static string InputPositiveNumberOrZero {
            get {
                return ResourceManager.GetString("InputPositiveNumberOrZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Форма, в которой Вы будете вводить данные в карточку справочника.
        /// </summary>
        public static string InputRecordForm {
            get {
                return ResourceManager.GetString("InputRecordForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задайте строку.
        /// </summary>
        public static string InputString {
            get {
                return ResourceManager.GetString("InputString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозмножно отменить. Продолжить?.
        /// </summary>
        public static string IrreversibleOperationAreYouSure {
            get {
                return ResourceManager.GetString("IrreversibleOperationAreYouSure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Активно.
        /// </summary>
        public static string IsActive {
            get {
                return ResourceManager.GetString("IsActive", resourceCulture);
            }
        }
        
        public static string IsDirectoryFixedTitle {
            get {
                return ResourceManager.GetString("IsDirectoryFixedTitle", resourceCulture);
            }
        }
        
        public static string KeyMeasure {
            get {
                return ResourceManager.GetString("KeyMeasure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ключевые показатели.
        /// </summary>
        public static string KeyMeasures {
            get {
                return ResourceManager.GetString("KeyMeasures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отображать в кубике только в кабинете руководителя.
        /// </summary>
        public static string KeyMeasures_M1Cube {
            get {
                return ResourceManager.GetString("KeyMeasures_M1Cube", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отображать в кубике и шкале.
        /// </summary>
        public static string KeyMeasures_M1Progressbar {
            get {
                return ResourceManager.GetString("KeyMeasures_M1Progressbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отображать в двух кубиках в кабинете руководителя.
        /// </summary>
        public static string KeyMeasures_M2Cube {
            get {
                return ResourceManager.GetString("KeyMeasures_M2Cube", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отображать в двух шкалах и кубике.
        /// </summary>
        public static string KeyMeasures_M2Progressbar {
            get {
                return ResourceManager.GetString("KeyMeasures_M2Progressbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Плановые сроки.
        /// </summary>
        public static string KeyMeasures_Measure {
            get {
                return ResourceManager.GetString("KeyMeasures_Measure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Постфикс для вкладки истории.
        /// </summary>
        public static string KeyMeasures_Postfix {
            get {
                return ResourceManager.GetString("KeyMeasures_Postfix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заполнять значения автоматически.
        /// </summary>
        public static string LaborAutoFill {
            get {
                return ResourceManager.GetString("LaborAutoFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Связь дат окончания записи с задачей.
        /// </summary>
        public static string LinkRecordsToTasksEndDates {
            get {
                return ResourceManager.GetString("LinkRecordsToTasksEndDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Связь дат начала записи с задачей.
        /// </summary>
        public static string LinkRecordsToTasksStartDates {
            get {
                return ResourceManager.GetString("LinkRecordsToTasksStartDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата окончания привязки.
        /// </summary>
        public static string LinkToEndDate {
            get {
                return ResourceManager.GetString("LinkToEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Привязывать к другим объектам..
        /// </summary>
        public static string LinkToObjectDirectory {
            get {
                return ResourceManager.GetString("LinkToObjectDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Привязать к процессу.
        /// </summary>
        public static string LinkToProcess {
            get {
                return ResourceManager.GetString("LinkToProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата начала привязки.
        /// </summary>
        public static string LinkToStartDate {
            get {
                return ResourceManager.GetString("LinkToStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вывод списком.
        /// </summary>
        public static string List {
            get {
                return ResourceManager.GetString("List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возможность блокировать.
        /// </summary>
        public static string LockingPossibility {
            get {
                return ResourceManager.GetString("LockingPossibility", resourceCulture);
            }
        }
        
        public static string MainInMSP {
            get {
                return ResourceManager.GetString("MainInMSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Рабочее время.
        /// </summary>
        public static string MainTime {
            get {
                return ResourceManager.GetString("MainTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Помеченные записи.
        /// </summary>
        public static string MarkedRecords {
            get {
                return ResourceManager.GetString("MarkedRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Основной.
        /// </summary>
        public static string Master {
            get {
                return ResourceManager.GetString("Master", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подчиненный.
        /// </summary>
        public static string MasterDependent {
            get {
                return ResourceManager.GetString("MasterDependent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина максимального значения.
        /// </summary>
        public static string MaxLength {
            get {
                return ResourceManager.GetString("MaxLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальное значение.
        /// </summary>
        public static string MaxValue {
            get {
                return ResourceManager.GetString("MaxValue", resourceCulture);
            }
        }
        
        public static string MilestoneInMSP {
            get {
                return ResourceManager.GetString("MilestoneInMSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Минимальное значение реквизита не может превышать максимальное.
        /// </summary>
        public static string MinCannotBeGreaterThanMax {
            get {
                return ResourceManager.GetString("MinCannotBeGreaterThanMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина минимального значения.
        /// </summary>
        public static string MinLength {
            get {
                return ResourceManager.GetString("MinLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина минимального значения не может превышать длину максимального.
        /// </summary>
        public static string MinLengthCannotBeGreaterThanMaxLength {
            get {
                return ResourceManager.GetString("MinLengthCannotBeGreaterThanMaxLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Минимальное значение.
        /// </summary>
        public static string MinValue {
            get {
                return ResourceManager.GetString("MinValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В реквизите могут содержаться значения, заданные по маске,
        /// введенные вручную или загруженные из Excel, они будут удалены.
        /// Продолжить?.
        /// </summary>
        public static string MultipleValuesWillBeDeleted {
            get {
                return ResourceManager.GetString("MultipleValuesWillBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наименование.
        /// </summary>
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наименование*.
        /// </summary>
        public static string NameAsterisk {
            get {
                return ResourceManager.GetString("NameAsterisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина наименования не должна превышать 255 символов.
        /// </summary>
        public static string NameTooLong {
            get {
                return ResourceManager.GetString("NameTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обязательно для положительных чисел.
        /// </summary>
        public static string NeedDigitsCountAfterComma {
            get {
                return ResourceManager.GetString("NeedDigitsCountAfterComma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обязательно для ненулевых чисел.
        /// </summary>
        public static string NeedDigitsCountBeforeComma {
            get {
                return ResourceManager.GetString("NeedDigitsCountBeforeComma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите роль исполнителя.
        /// </summary>
        public static string NeedExecutorRoleName {
            get {
                return ResourceManager.GetString("NeedExecutorRoleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Необходимо указать файл для загрузки.
        /// </summary>
        public static string NeedFile {
            get {
                return ResourceManager.GetString("NeedFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задайте формат даты..
        /// </summary>
        public static string NeedFormat {
            get {
                return ResourceManager.GetString("NeedFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задайте стандартное количество часов в сутках и дне.
        /// </summary>
        public static string NeedMainTime {
            get {
                return ResourceManager.GetString("NeedMainTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина максимального значения должна быть целым положительным числом..
        /// </summary>
        public static string NeedMaxLength {
            get {
                return ResourceManager.GetString("NeedMaxLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя реквизита должно быть задано..
        /// </summary>
        public static string NeedName {
            get {
                return ResourceManager.GetString("NeedName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задайте следующее значение последовательности..
        /// </summary>
        public static string NeedNextValue {
            get {
                return ResourceManager.GetString("NeedNextValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите роль автора.
        /// </summary>
        public static string NeedOwnerRoleName {
            get {
                return ResourceManager.GetString("NeedOwnerRoleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите справочник, содержащий замещающих.
        /// </summary>
        public static string NeedPersonsAlternatesClassifier {
            get {
                return ResourceManager.GetString("NeedPersonsAlternatesClassifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задайте дату окончания периода замещения*.
        /// </summary>
        public static string NeedPersonsAlternatesEndDate {
            get {
                return ResourceManager.GetString("NeedPersonsAlternatesEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задайте дату начала периода замещения*.
        /// </summary>
        public static string NeedPersonsAlternatesStartDate {
            get {
                return ResourceManager.GetString("NeedPersonsAlternatesStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задайте формат даты..
        /// </summary>
        public static string NeedUseFormat {
            get {
                return ResourceManager.GetString("NeedUseFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать закладку.
        /// </summary>
        public static string NewBookmark {
            get {
                return ResourceManager.GetString("NewBookmark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите новое имя{0}.
        /// </summary>
        public static string NewName {
            get {
                return ResourceManager.GetString("NewName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Условие перехода на следующий этап жизненного цикла.
        /// </summary>
        public static string NextStageTransitionCriterion {
            get {
                return ResourceManager.GetString("NextStageTransitionCriterion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Следующее значение.
        /// </summary>
        public static string NextValue {
            get {
                return ResourceManager.GetString("NextValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Следующее значение:.
        /// </summary>
        public static string NextValueLabel {
            get {
                return ResourceManager.GetString("NextValueLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начальное значение должно быть больше 0.
        /// </summary>
        public static string NextValueMustBePositive {
            get {
                return ResourceManager.GetString("NextValueMustBePositive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не использовать.
        /// </summary>
        public static string NoLow {
            get {
                return ResourceManager.GetString("NoLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос не отправлялся.
        /// </summary>
        public static string NoRequestSended {
            get {
                return ResourceManager.GetString("NoRequestSended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответ еще не получен.
        /// </summary>
        public static string NotYetAnswered {
            get {
                return ResourceManager.GetString("NotYetAnswered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Реквизит числового типа для хранения номера версии текущего документа..
        /// </summary>
        public static string NumberRequisiteTypeFeature {
            get {
                return ResourceManager.GetString("NumberRequisiteTypeFeature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Числовой.
        /// </summary>
        public static string NumericalRequisite {
            get {
                return ResourceManager.GetString("NumericalRequisite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Карточка.
        /// </summary>
        public static string Object {
            get {
                return ResourceManager.GetString("Object", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Акт об уничтожении электронных документов и (или) Оригинала электронного документа (Осн. задача).
        /// </summary>
        public static string ObjectActLink {
            get {
                return ResourceManager.GetString("ObjectActLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пиктограмма справочника, у объекта которого данный реквизит указан как обязательный. На карточке указанного справочника будут отображаться все записи, выбранные в данном реквизите. В текущем реквизите также отображаются записи того справочника, карточка которого открыта.
        /// </summary>
        public static string ObjectDirectoryRecordIcon {
            get {
                return ResourceManager.GetString("ObjectDirectoryRecordIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поля.
        /// </summary>
        public static string ObjectFields {
            get {
                return ResourceManager.GetString("ObjectFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объекты.
        /// </summary>
        public static string Objects {
            get {
                return ResourceManager.GetString("Objects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Статус объекта.
        /// </summary>
        public static string ObjectStatus {
            get {
                return ResourceManager.GetString("ObjectStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сущность.
        /// </summary>
        public static string ObjectType {
            get {
                return ResourceManager.GetString("ObjectType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на проекта.
        /// </summary>
        public static string OfProject {
            get {
                return ResourceManager.GetString("OfProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Основной задачи.
        /// </summary>
        public static string OfTask {
            get {
                return ResourceManager.GetString("OfTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отображать ссылку на веб-ассистенте сотрудников в закладку &quot;{0}&quot; справочников.&lt;br/&gt;На закладке данного справочника будут отображаться объекты, карточки которых были открыты. В остальных справочниках отображать будут только объекты, выбранные из данного справочника.
        /// </summary>
        public static string OnDirectoryBookmark {
            get {
                return ResourceManager.GetString("OnDirectoryBookmark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отображать ссылку на сайте при заходе в систему.
        /// </summary>
        public static string OnProjectMainPage {
            get {
                return ResourceManager.GetString("OnProjectMainPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фильтр.
        /// </summary>
        public static string OpenFilter {
            get {
                return ResourceManager.GetString("OpenFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Организация.
        /// </summary>
        public static string Organization {
            get {
                return ResourceManager.GetString("Organization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внеурочное время.
        /// </summary>
        public static string Overtime {
            get {
                return ResourceManager.GetString("Overtime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на показано {0} из {1}.
        /// </summary>
        public static string PageXFromY {
            get {
                return ResourceManager.GetString("PageXFromY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно удалить подчинённую запись. Выберите основную / главную запись и удалите её..
        /// </summary>
        public static string ParentDirectoryNotAssociated {
            get {
                return ResourceManager.GetString("ParentDirectoryNotAssociated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Синхронизация родительской записи по реквизиту дата.
        /// </summary>
        public static string ParentRecordDate {
            get {
                return ResourceManager.GetString("ParentRecordDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Окончание.
        /// </summary>
        public static string PeriodEndDate {
            get {
                return ResourceManager.GetString("PeriodEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Периодичность.
        /// </summary>
        public static string Periodicity {
            get {
                return ResourceManager.GetString("Periodicity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Период действия записи не указан.
        /// </summary>
        public static string PeriodIsEmpty {
            get {
                return ResourceManager.GetString("PeriodIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Период записи.
        /// </summary>
        public static string PeriodOf {
            get {
                return ResourceManager.GetString("PeriodOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начало.
        /// </summary>
        public static string PeriodStartDate {
            get {
                return ResourceManager.GetString("PeriodStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Классификатор замещающих.
        /// </summary>
        public static string PersonsAlternatesClassifier {
            get {
                return ResourceManager.GetString("PersonsAlternatesClassifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перед сохранением настройки необходимо указать дату.
        /// </summary>
        public static string PersonsAlternatesDatesAlert {
            get {
                return ResourceManager.GetString("PersonsAlternatesDatesAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нельзя создать несколько записей с пересекающимися периодами.
        /// </summary>
        public static string PersonsAlternatesDatesIntersectionAlert {
            get {
                return ResourceManager.GetString("PersonsAlternatesDatesIntersectionAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата окончания периода*.
        /// </summary>
        public static string PersonsAlternatesEndDate {
            get {
                return ResourceManager.GetString("PersonsAlternatesEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Окончание периода*.
        /// </summary>
        public static string PersonsAlternatesEndDateAsterisk {
            get {
                return ResourceManager.GetString("PersonsAlternatesEndDateAsterisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В настройках имеются некорректные данные.
        /// </summary>
        public static string PersonsAlternatesIncorrectSettingsAlert {
            get {
                return ResourceManager.GetString("PersonsAlternatesIncorrectSettingsAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не указаны даты для настройки замещения.
        /// </summary>
        public static string PersonsAlternatesNoDatesAlert {
            get {
                return ResourceManager.GetString("PersonsAlternatesNoDatesAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Периоды замещений.
        /// </summary>
        public static string PersonsAlternatesPeriods {
            get {
                return ResourceManager.GetString("PersonsAlternatesPeriods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Сотрудник*.
        /// </summary>
        public static string PersonsAlternatesPerson {
            get {
                return ResourceManager.GetString("PersonsAlternatesPerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перед сохранением настройки необходимо выбрать сотрудника.
        /// </summary>
        public static string PersonsAlternatesPersonAlert {
            get {
                return ResourceManager.GetString("PersonsAlternatesPersonAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Причина.
        /// </summary>
        public static string PersonsAlternatesReason {
            get {
                return ResourceManager.GetString("PersonsAlternatesReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Настройка*.
        /// </summary>
        public static string PersonsAlternatesSetting {
            get {
                return ResourceManager.GetString("PersonsAlternatesSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перед сохранением настройки необходимо выбрать тип настройки.
        /// </summary>
        public static string PersonsAlternatesSettingAlert {
            get {
                return ResourceManager.GetString("PersonsAlternatesSettingAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата начала периода*.
        /// </summary>
        public static string PersonsAlternatesStartDate {
            get {
                return ResourceManager.GetString("PersonsAlternatesStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начало периода*.
        /// </summary>
        public static string PersonsAlternatesStartDateAsterisk {
            get {
                return ResourceManager.GetString("PersonsAlternatesStartDateAsterisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Всплывающее окно.
        /// </summary>
        public static string PopupWindow {
            get {
                return ResourceManager.GetString("PopupWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Префикс.
        /// </summary>
        public static string Prefix {
            get {
                return ResourceManager.GetString("Prefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Процесс.
        /// </summary>
        public static string Process {
            get {
                return ResourceManager.GetString("Process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проект.
        /// </summary>
        public static string Project {
            get {
                return ResourceManager.GetString("Project", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код проекта.
        /// </summary>
        public static string ProjectCode {
            get {
                return ResourceManager.GetString("ProjectCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Используется для более удобной работы с различными интеграционными решениями. Более подробную информацию можно узнать у специалиста, выполнившего установку системы..
        /// </summary>
        public static string ProjectCodeHint {
            get {
                return ResourceManager.GetString("ProjectCodeHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Указанный проект не существует. Укажите другой проект..
        /// </summary>
        public static string ProjectDoesntExist {
            get {
                return ResourceManager.GetString("ProjectDoesntExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Классификатор.
        /// </summary>
        public static string RecordClassificator {
            get {
                return ResourceManager.GetString("RecordClassificator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Срок действия записи до.
        /// </summary>
        public static string RecordDate {
            get {
                return ResourceManager.GetString("RecordDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Место отображения на боковой панели.
        /// </summary>
        public static string RecordListDisplayPlace {
            get {
                return ResourceManager.GetString("RecordListDisplayPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запись.
        /// </summary>
        public static string RecordName {
            get {
                return ResourceManager.GetString("RecordName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подчиненные записи, если таковые имеются, будут удалены. Вы действительно хотите удалить запись{0}?.
        /// </summary>
        public static string RecordPlusChildDeletionConfirmation {
            get {
                return ResourceManager.GetString("RecordPlusChildDeletionConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Если у значений будут признаки &quot;Активно&quot; = Нет, &quot;Множественный выбор&quot; = Да,
        /// то данные из документов будут потеряны. Продолжить?.
        /// </summary>
        public static string RemoveActiveClassifierOrOptionAllowMultipleValues {
            get {
                return ResourceManager.GetString("RemoveActiveClassifierOrOptionAllowMultipleValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Снять блокировку.
        /// </summary>
        public static string RemoveBlock {
            get {
                return ResourceManager.GetString("RemoveBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось найти отчет с идентификатором {0}.
        /// </summary>
        public static string RendererRender_ReportRenderReportNotFound {
            get {
                return ResourceManager.GetString("RendererRender.ReportRenderReportNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Левая область имени файла шаблона отчета, которое будет отображаться в списке сформированных отчетов.
        /// </summary>
        public static string ReportTemplateFileName {
            get {
                return ResourceManager.GetString("ReportTemplateFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос удален инициатором.
        /// </summary>
        public static string RequestAlreadyRemoved {
            get {
                return ResourceManager.GetString("RequestAlreadyRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При отправке оповещений по материалам на вашу почту никогда не будут приходить подтверждения по событиям..
        /// </summary>
        public static string RequestAutoDeliverySetting {
            get {
                return ResourceManager.GetString("RequestAutoDeliverySetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внесение данных.
        /// </summary>
        public static string RequestForDataInput {
            get {
                return ResourceManager.GetString("RequestForDataInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сотрудник{0} внесет данные{1}.
        /// </summary>
        public static string RequestForDirectoryDataInput {
            get {
                return ResourceManager.GetString("RequestForDirectoryDataInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на История запросов.
        /// </summary>
        public static string RequestHistory {
            get {
                return ResourceManager.GetString("RequestHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на запросов.
        /// </summary>
        public static string RequestHistoryCount {
            get {
                return ResourceManager.GetString("RequestHistoryCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на история запросов.
        /// </summary>
        public static string RequestHistoryLow {
            get {
                return ResourceManager.GetString("RequestHistoryLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос на внесение данных.
        /// </summary>
        public static string RequestInputData {
            get {
                return ResourceManager.GetString("RequestInputData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обязателен.
        /// </summary>
        public static string Required {
            get {
                return ResourceManager.GetString("Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поле не заполнено.
        /// </summary>
        public static string RequiredField {
            get {
                return ResourceManager.GetString("RequiredField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Классификатор.
        /// </summary>
        public static string RequisiteClassificatorName {
            get {
                return ResourceManager.GetString("RequisiteClassificatorName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запись классификатора.
        /// </summary>
        public static string RequisiteClassificatorRecordName {
            get {
                return ResourceManager.GetString("RequisiteClassificatorRecordName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите удалить реквизит &quot;{0}&quot;?.
        /// </summary>
        public static string RequisiteDeletionConfirmation {
            get {
                return ResourceManager.GetString("RequisiteDeletionConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нужного реквизита не существует.
        /// </summary>
        public static string RequisiteDoesntExist {
            get {
                return ResourceManager.GetString("RequisiteDoesntExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Атрибуты реквизита.
        /// </summary>
        public static string RequisiteFeatures {
            get {
                return ResourceManager.GetString("RequisiteFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя реквизита.
        /// </summary>
        public static string RequisiteName {
            get {
                return ResourceManager.GetString("RequisiteName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Реквизит не найден. Если в на карточке документа остались элементы c Ид = &quot;{0}&quot;,&quot; то это некорректные данные, их необходимо удалить или пересохранить запись справочника..
        /// </summary>
        public static string RequisiteNotFound {
            get {
                return ResourceManager.GetString("RequisiteNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Реквизиты.
        /// </summary>
        public static string Requisites {
            get {
                return ResourceManager.GetString("Requisites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка реквизитов.
        /// </summary>
        public static string RequisitesAssigning {
            get {
                return ResourceManager.GetString("RequisitesAssigning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Реквизиты классификатора.
        /// </summary>
        public static string RequisitesAssigningToClassificator {
            get {
                return ResourceManager.GetString("RequisitesAssigningToClassificator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Реквизиты справочника.
        /// </summary>
        public static string RequisitesAssigningToDirectory {
            get {
                return ResourceManager.GetString("RequisitesAssigningToDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Реквизиты карточки.
        /// </summary>
        public static string RequisitesAssigningToObject {
            get {
                return ResourceManager.GetString("RequisitesAssigningToObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа реквизитов.
        /// </summary>
        public static string RequisitesGroup {
            get {
                return ResourceManager.GetString("RequisitesGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группы реквизитов карточек.
        /// </summary>
        public static string RequisitesGroups {
            get {
                return ResourceManager.GetString("RequisitesGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Реквизиты.
        /// </summary>
        public static string RequisitesList {
            get {
                return ResourceManager.GetString("RequisitesList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Типы реквизитов.
        /// </summary>
        public static string RequisitesTypes {
            get {
                return ResourceManager.GetString("RequisitesTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип реквизита.
        /// </summary>
        public static string RequisiteType {
            get {
                return ResourceManager.GetString("RequisiteType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значения.
        /// </summary>
        public static string RequisiteValues {
            get {
                return ResourceManager.GetString("RequisiteValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значения реквизита должны быть уникальными. Поле {0} содержит значения, которые встречаются несколько раз..
        /// </summary>
        public static string RequisiteValueShouldBeUnique {
            get {
                return ResourceManager.GetString("RequisiteValueShouldBeUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить записи.
        /// </summary>
        public static string ResaveRecords {
            get {
                return ResourceManager.GetString("ResaveRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сбрасывать по окончании месяца.
        /// </summary>
        public static string ResetInTheBeginningOfMonth {
            get {
                return ResourceManager.GetString("ResetInTheBeginningOfMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сбрасывать по окончании года.
        /// </summary>
        public static string ResetInTheBeginningOfYear {
            get {
                return ResourceManager.GetString("ResetInTheBeginningOfYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Представитель.
        /// </summary>
        public static string Resource {
            get {
                return ResourceManager.GetString("Resource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сотрудник не найден..
        /// </summary>
        public static string ResourceNotFound {
            get {
                return ResourceManager.GetString("ResourceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возратиться к справочнику.
        /// </summary>
        public static string ReturnToDirectory {
            get {
                return ResourceManager.GetString("ReturnToDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вернуться к списку.
        /// </summary>
        public static string ReturnToList {
            get {
                return ResourceManager.GetString("ReturnToList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на вернуться к списку.
        /// </summary>
        public static string ReturnToListLow {
            get {
                return ResourceManager.GetString("ReturnToListLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вернуться на главную.
        /// </summary>
        public static string ReturnToMainPage {
            get {
                return ResourceManager.GetString("ReturnToMainPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перезаписать даты.
        /// </summary>
        public static string RewriteRecordDatesConfirmation {
            get {
                return ResourceManager.GetString("RewriteRecordDatesConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Главный проект для иерархии, проекта.
        /// </summary>
        public static string RootProjectForHierarchy {
            get {
                return ResourceManager.GetString("RootProjectForHierarchy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Главный проект не обязателен, из поля можно убрать проект, заполнив его пустым значением (0)..
        /// </summary>
        public static string RootProjectOptional {
            get {
                return ResourceManager.GetString("RootProjectOptional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Соответствие индекса колонки в файле полям {0}:&lt;br/&gt;{1}.
        /// </summary>
        public static string RowIndexColumnNameFieldFieldNameMessage {
            get {
                return ResourceManager.GetString("RowIndexColumnNameFieldFieldNameMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать все.
        /// </summary>
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Указанное вами значение не должно приниматься в расчет при расчете результата обработки значения в формуле..
        /// </summary>
        public static string SelectedValueMustIgnored {
            get {
                return ResourceManager.GetString("SelectedValueMustIgnored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранные промежуточные значения не должны приниматься в расчет при расчете результата обработки значения в формуле..
        /// </summary>
        public static string SelectNodeValuesMustIgnored {
            get {
                return ResourceManager.GetString("SelectNodeValuesMustIgnored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оправить запрос.
        /// </summary>
        public static string SendRequest {
            get {
                return ResourceManager.GetString("SendRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Направить запрос на внесение данных.
        /// </summary>
        public static string SendRequestForInputData {
            get {
                return ResourceManager.GetString("SendRequestForInputData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установить.
        /// </summary>
        public static string Set {
            get {
                return ResourceManager.GetString("Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установить дату записи.
        /// </summary>
        public static string SetRecordDate {
            get {
                return ResourceManager.GetString("SetRecordDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установить даты записей вручную.
        /// </summary>
        public static string SetRecordsDatesManually {
            get {
                return ResourceManager.GetString("SetRecordsDatesManually", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показать.
        /// </summary>
        public static string Show {
            get {
                return ResourceManager.GetString("Show", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать колонку &quot;Автор&quot;.
        /// </summary>
        public static string ShowAuthorColumn {
            get {
                return ResourceManager.GetString("ShowAuthorColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отображать ссылку на справочник в карточке объекта{0}.
        /// </summary>
        public static string ShowChildObjectsDirectories {
            get {
                return ResourceManager.GetString("ShowChildObjectsDirectories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать колонку &quot;Инициатор&quot;.
        /// </summary>
        public static string ShowInitiator {
            get {
                return ResourceManager.GetString("ShowInitiator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Отображать номера месяцев.
        /// </summary>
        public static string ShowMonthFormat {
            get {
                return ResourceManager.GetString("ShowMonthFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать колонки &quot;Ответственный&quot; и &quot;Исполнитель&quot;.
        /// </summary>
        public static string ShowOwnerAndExecutor {
            get {
                return ResourceManager.GetString("ShowOwnerAndExecutor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Отображать год.
        /// </summary>
        public static string ShowYearFormat {
            get {
                return ResourceManager.GetString("ShowYearFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сортировать записи реквизита, по полю.
        /// </summary>
        public static string SortRecordsByField {
            get {
                return ResourceManager.GetString("SortRecordsByField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние.
        /// </summary>
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 1. Параметры реквизита.
        /// </summary>
        public static string Step1 {
            get {
                return ResourceManager.GetString("Step1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 2. Поиск по документам.
        /// </summary>
        public static string Step2 {
            get {
                return ResourceManager.GetString("Step2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обычная строка.
        /// </summary>
        public static string StringRequisiteFeature {
            get {
                return ResourceManager.GetString("StringRequisiteFeature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Успешно выполнено преобразований для объектов:{1}.&lt;br/&gt;Не выполнено преобразований для объектов:{0} .
        /// </summary>
        public static string SucceedAndFailObjectTransformations {
            get {
                return ResourceManager.GetString("SucceedAndFailObjectTransformations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Постфикс.
        /// </summary>
        public static string Suffix {
            get {
                return ResourceManager.GetString("Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма.
        /// </summary>
        public static string Sum {
            get {
                return ResourceManager.GetString("Sum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Содержание задачи.
        /// </summary>
        public static string Summary {
            get {
                return ResourceManager.GetString("Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на : ввод данных в системный справочник доступен только в специализированных разделах..
        /// </summary>
        public static string SystemDirectoryDataInputAvailableOnlyInSpecialSections {
            get {
                return ResourceManager.GetString("SystemDirectoryDataInputAvailableOnlyInSpecialSections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Системный справочник с идентификатором {0} не найден..
        /// </summary>
        public static string SystemDirectoryNotFound {
            get {
                return ResourceManager.GetString("SystemDirectoryNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Задача.
        /// </summary>
        public static string Task {
            get {
                return ResourceManager.GetString("Task", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возможность редактирования статуса задачи.
        /// </summary>
        public static string TaskStatusEditingPossibility {
            get {
                return ResourceManager.GetString("TaskStatusEditingPossibility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ставка.
        /// </summary>
        public static string TimeAccountingSetting {
            get {
                return ResourceManager.GetString("TimeAccountingSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Название.
        /// </summary>
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Преобразовать.
        /// </summary>
        public static string Transform {
            get {
                return ResourceManager.GetString("Transform", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Преобразование.
        /// </summary>
        public static string Transformation {
            get {
                return ResourceManager.GetString("Transformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Преобразовать в целочисленный.
        /// </summary>
        public static string TransformToCounter {
            get {
                return ResourceManager.GetString("TransformToCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Преобразовать в HTML.
        /// </summary>
        public static string TransformToHtml {
            get {
                return ResourceManager.GetString("TransformToHtml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Преобразовать в обычный.
        /// </summary>
        public static string TransformToString {
            get {
                return ResourceManager.GetString("TransformToString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Настроить запросы.
        /// </summary>
        public static string TuneRequests {
            get {
                return ResourceManager.GetString("TuneRequests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вид.
        /// </summary>
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно отменить все запросы по заполнению бланков.
        /// </summary>
        public static string UnableCancelFormRequestsForTamplates {
            get {
                return ResourceManager.GetString("UnableCancelFormRequestsForTamplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Невозможно заполнить:&lt;br/&gt;{0}.
        /// </summary>
        public static string UnableFillFormsForTamplates {
            get {
                return ResourceManager.GetString("UnableFillFormsForTamplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно отправить запросы на заполнение бланков.
        /// </summary>
        public static string UnableSentFillFormRequestsForTamplates {
            get {
                return ResourceManager.GetString("UnableSentFillFormRequestsForTamplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Значение не уникальное.
        /// </summary>
        public static string UniqueValue {
            get {
                return ResourceManager.GetString("UniqueValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Неизвестный формат файла.
        /// </summary>
        public static string UnknownFileFormat {
            get {
                return ResourceManager.GetString("UnknownFileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без выбора.
        /// </summary>
        public static string Unselected {
            get {
                return ResourceManager.GetString("Unselected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить заполненный бланк.
        /// </summary>
        public static string UploadFilledTemplate {
            get {
                return ResourceManager.GetString("UploadFilledTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать дату подтверждения.
        /// </summary>
        public static string UseAccountingDate {
            get {
                return ResourceManager.GetString("UseAccountingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Получать оповещения о новых сообщениях по материалам на почту.
        /// </summary>
        public static string UseAutoRequestDeliveryOf {
            get {
                return ResourceManager.GetString("UseAutoRequestDeliveryOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать процедуру согласования.
        /// </summary>
        public static string UseConfirmationProcedure {
            get {
                return ResourceManager.GetString("UseConfirmationProcedure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать дату.
        /// </summary>
        public static string UseDate {
            get {
                return ResourceManager.GetString("UseDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать указанные для проекта.
        /// </summary>
        public static string UseDatesDefinedInProject {
            get {
                return ResourceManager.GetString("UseDatesDefinedInProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать значение по умолчанию.
        /// </summary>
        public static string UseDefaultValue {
            get {
                return ResourceManager.GetString("UseDefaultValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать при поиске документов.
        /// </summary>
        public static string UseFieldInDocumentFilter {
            get {
                return ResourceManager.GetString("UseFieldInDocumentFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователь.
        /// </summary>
        public static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Использовать расширенное описание в запросы.
        /// </summary>
        public static string UseRequestExtendedDescription {
            get {
                return ResourceManager.GetString("UseRequestExtendedDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать процедуру исполнения.
        /// </summary>
        public static string UseRequestProcedure {
            get {
                return ResourceManager.GetString("UseRequestProcedure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Значения &quot;{0}&quot;, указанные в формуле, в классификаторе не существуют.
        /// Если оставить формулу как есть, то при импорте значения будут добавлены в классификатор..
        /// </summary>
        public static string ValueIsAbsentInClassificator {
            get {
                return ResourceManager.GetString("ValueIsAbsentInClassificator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Значения {0}, указанные в формуле, в классификаторе не существуют.
        /// Если оставить формулу как есть, то при импорте значения будут добавлены в классификатор..
        /// </summary>
        public static string ValuesAreAbsentInClassificator {
            get {
                return ResourceManager.GetString("ValuesAreAbsentInClassificator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Столбиком.
        /// </summary>
        public static string VerticalList {
            get {
                return ResourceManager.GetString("VerticalList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ввод данных в карточку.
        /// </summary>
        public static string ViewAndInputData {
            get {
                return ResourceManager.GetString("ViewAndInputData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Не удалось найти виджет с идентификатором {0}..
        /// </summary>
        public static string WidgetRender_WidgetRenderWidgetNotFound {
            get {
                return ResourceManager.GetString("WidgetRender.WidgetRenderWidgetNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на С интервалом.
        /// </summary>
        public static string WithInterval {
            get {
                return ResourceManager.GetString("WithInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Без группы.
        /// </summary>
        public static string WithoutGroup {
            get {
                return ResourceManager.GetString("WithoutGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да, фактических.
        /// </summary>
        public static string YesFact {
            get {
                return ResourceManager.GetString("YesFact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Использовать.
        /// </summary>
        public static string YesLow {
            get {
                return ResourceManager.GetString("YesLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет localized string similar to Да, редактировать вручную.
        /// </summary>
        public static string YesManual {
            get {
                return ResourceManager.GetString("YesManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да, сохранить как плановые сроки проекта.
        /// </summary>
        public static string YesSaveAsProjectPlanDates {
            get {
                return ResourceManager.GetString("YesSaveAsProjectPlanDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да, использовать фактические сроки проекта.
        /// </summary>
        public static string YesUseAccountingProjectDates {
            get {
                return ResourceManager.GetString("YesUseAccountingProjectDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Необходимо выбрать хотя бы одного получателя.
        /// </summary>
        public static string YouMustChooseAtLeaseOneAddressee {
            get {
                return ResourceManager.GetString("YouMustChooseAtLeaseOneAddressee", resourceCulture);
            }
        }
    }
}
