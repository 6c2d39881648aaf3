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
    public class SL_Web_Security {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Web_Security() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVROLIN.Localizations.Resources.SL_Web_Security", typeof(SL_Web_Security).Assembly);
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
        ///    Ищет локализованную строку, похожую на Список заблокированных пользователей.
        /// </summary>
        public static string BannedUsersList {
            get {
                return ResourceManager.GetString("BannedUsersList", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на {0} пользователей.
        /// </summary>
        public static string BannedUsersListCount {
            get {
                return ResourceManager.GetString("BannedUsersListCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Заблокированные пользователи.
        /// </summary>
        public static string BlockedUsers {
            get {
                return ResourceManager.GetString("BlockedUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Отменить
        ///все изменения.
        /// </summary>
        public static string CancelAllChanges {
            get {
                return ResourceManager.GetString("CancelAllChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Нельзя удалить
        ///системную роль безопасности.
        /// </summary>
        public static string CantDeleteSystemRoleName {
            get {
                return ResourceManager.GetString("CantDeleteSystemRoleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Вы не являетесь модератором.
        /// </summary>
        public static string CantViewThisPage {
            get {
                return ResourceManager.GetString("CantViewThisPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Создать роль безопасности.
        /// </summary>
        public static string CreateNewRole {
            get {
                return ResourceManager.GetString("CreateNewRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Создать пользовательский тип роли проекта.
        /// </summary>
        public static string CreateProjectRole {
            get {
                return ResourceManager.GetString("CreateProjectRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Удалить роль.
        /// </summary>
        public static string DeleteRole {
            get {
                return ResourceManager.GetString("DeleteRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Ролей обсуждений.
        /// </summary>
        public static string DiscussionRoles {
            get {
                return ResourceManager.GetString("DiscussionRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Выбрать профиль.
        /// </summary>
        public static string EditRights {
            get {
                return ResourceManager.GetString("EditRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Укажите пожалуйста название новой роли.
        /// </summary>
        public static string EmptyRoleName {
            get {
                return ResourceManager.GetString("EmptyRoleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Развернуть все.
        /// </summary>
        public static string ExpandAll {
            get {
                return ResourceManager.GetString("ExpandAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Группы пользователей.
        /// </summary>
        public static string Groups {
            get {
                return ResourceManager.GetString("Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Скрыть все.
        /// </summary>
        public static string HideAll {
            get {
                return ResourceManager.GetString("HideAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Формат даты в запросе неверный.
        /// </summary>
        public static string IncorrectFormatDateInRequest {
            get {
                return ResourceManager.GetString("IncorrectFormatDateInRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Не найден список операций для типа {0}.
        /// </summary>
        public static string ListOfOperationForTypeNameNotFound {
            get {
                return ResourceManager.GetString("ListOfOperationForTypeNameNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Был изменен профиль прав с индентификатором {0} на профиль с индентификатором {1}.
        /// </summary>
        public static string ModifiedNameProfileOfRights {
            get {
                return ResourceManager.GetString("ModifiedNameProfileOfRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Была изменена роль безопасности с индентификатором {0} на роль с индентификатором {1}..
        /// </summary>
        public static string ModifiedNameSecurityRole {
            get {
                return ResourceManager.GetString("ModifiedNameSecurityRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Был изменен профиль прав для имени {0} на статус {1}.
        /// </summary>
        public static string ModifiedNewProfileOfRights {
            get {
                return ResourceManager.GetString("ModifiedNewProfileOfRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Была изменена роль обсуждения {0} с состоянием {1}.
        /// </summary>
        public static string ModifiedNewSecurityRole {
            get {
                return ResourceManager.GetString("ModifiedNewSecurityRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Были изменены права пользователей для {0} с {1} по {2}.
        /// </summary>
        public static string ModifiedSecuritySystemPermissions {
            get {
                return ResourceManager.GetString("ModifiedSecuritySystemPermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Ролей переговоров.
        /// </summary>
        public static string NegotiationRoles {
            get {
                return ResourceManager.GetString("NegotiationRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Новый пароль должен отличаться от старого.
        /// </summary>
        public static string NewPasswordMustNotEqualOldOne {
            get {
                return ResourceManager.GetString("NewPasswordMustNotEqualOldOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на обсуждения.
        /// </summary>
        public static string OfDiscussion {
            get {
                return ResourceManager.GetString("OfDiscussion", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на проекта.
        /// </summary>
        public static string OfProject {
            get {
                return ResourceManager.GetString("OfProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Не найден метод OnSave для наследника Controller.
        /// </summary>
        public static string OnSaveMethodNotFound {
            get {
                return ResourceManager.GetString("OnSaveMethodNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Операции.
        /// </summary>
        public static string Operations {
            get {
                return ResourceManager.GetString("Operations", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Группа операций.
        /// </summary>
        public static string OperationsGroup {
            get {
                return ResourceManager.GetString("OperationsGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Использование родительского RecordManager при том что параметр Учет времени выключен в настройках системы.
        /// </summary>
        public static string OptionTimeAccountingIsDisabledInSettings {
            get {
                return ResourceManager.GetString("OptionTimeAccountingIsDisabledInSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Родительский контроллер должен быть типа ProjectController.
        /// </summary>
        public static string ParentControllerShouldHaveTypeProjectController {
            get {
                return ResourceManager.GetString("ParentControllerShouldHaveTypeProjectController", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Срок действия пароля истекает сегодня.
        /// </summary>
        public static string PasswordAgingExpiring {
            get {
                return ResourceManager.GetString("PasswordAgingExpiring", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Введённый пароль не соответствует условиям сложности. Пароль должен содержать не менее: {0}.
        /// </summary>
        public static string PasswordTooWeak {
            get {
                return ResourceManager.GetString("PasswordTooWeak", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Описание профиля прав.
        /// </summary>
        public static string ProfileDescription {
            get {
                return ResourceManager.GetString("ProfileDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Профиль прав для ролей с типом с заголовком {0}.
        /// </summary>
        public static string ProfileForTemplateOfRoleName {
            get {
                return ResourceManager.GetString("ProfileForTemplateOfRoleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Имя профиля прав.
        /// </summary>
        public static string ProfileName {
            get {
                return ResourceManager.GetString("ProfileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Не найден профиль прав.
        /// </summary>
        public static string ProfileNotFound {
            get {
                return ResourceManager.GetString("ProfileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Профили прав.
        /// </summary>
        public static string ProfilesOfRights {
            get {
                return ResourceManager.GetString("ProfilesOfRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Отчет по правам доступа к проектам.
        /// </summary>
        public static string ProjectRightsReport {
            get {
                return ResourceManager.GetString("ProjectRightsReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Роли проектов.
        /// </summary>
        public static string ProjectRoles {
            get {
                return ResourceManager.GetString("ProjectRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Пользовательский тип роли проекта.
        /// </summary>
        public static string ProjectRoleTemplate {
            get {
                return ResourceManager.GetString("ProjectRoleTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Роли проектов.
        /// </summary>
        public static string ProjectSecurityRoles {
            get {
                return ResourceManager.GetString("ProjectSecurityRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Назад.
        /// </summary>
        public static string Return {
            get {
                return ResourceManager.GetString("Return", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Профиль прав.
        /// </summary>
        public static string RightProfile {
            get {
                return ResourceManager.GetString("RightProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Права.
        /// </summary>
        public static string Rights {
            get {
                return ResourceManager.GetString("Rights", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Полный список профилей прав.
        /// </summary>
        public static string RightsProfiles {
            get {
                return ResourceManager.GetString("RightsProfiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Всего {0} профилей прав.
        /// </summary>
        public static string RightsProfilesCount {
            get {
                return ResourceManager.GetString("RightsProfilesCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Роль.
        /// </summary>
        public static string Role {
            get {
                return ResourceManager.GetString("Role", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Вы уверены, что хотите удалить эту роль?.
        /// </summary>
        public static string RoleDeletionConfirmation {
            get {
                return ResourceManager.GetString("RoleDeletionConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Описание роли.
        /// </summary>
        public static string RoleDescription {
            get {
                return ResourceManager.GetString("RoleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Название роли.
        /// </summary>
        public static string RoleName {
            get {
                return ResourceManager.GetString("RoleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Безопасность.
        /// </summary>
        public static string Security {
            get {
                return ResourceManager.GetString("Security", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Не удалось найти роль безопасности.
        /// </summary>
        public static string SecurityRoleNotFound {
            get {
                return ResourceManager.GetString("SecurityRoleNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Отчет по ролям безопасности.
        /// </summary>
        public static string SecurityRolesReport {
            get {
                return ResourceManager.GetString("SecurityRolesReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Показать системные роли.
        /// </summary>
        public static string ShowSystemRoles {
            get {
                return ResourceManager.GetString("ShowSystemRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Система.
        /// </summary>
        public static string System {
            get {
                return ResourceManager.GetString("System", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Компания.
        /// </summary>
        public static string SystemPersonCompany {
            get {
                return ResourceManager.GetString("SystemPersonCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Имя.
        /// </summary>
        public static string SystemPersonFirstName {
            get {
                return ResourceManager.GetString("SystemPersonFirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Фамилия.
        /// </summary>
        public static string SystemPersonLastName {
            get {
                return ResourceManager.GetString("SystemPersonLastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Должность.
        /// </summary>
        public static string SystemPersonPosition {
            get {
                return ResourceManager.GetString("SystemPersonPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Системные роли.
        /// </summary>
        public static string SystemRoles {
            get {
                return ResourceManager.GetString("SystemRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Таблицы.
        /// </summary>
        public static string Tables {
            get {
                return ResourceManager.GetString("Tables", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Роли типа.
        /// </summary>
        public static string TemplateOfRoleTypeTitleName {
            get {
                return ResourceManager.GetString("TemplateOfRoleTypeTitleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Учет времени.
        /// </summary>
        public static string TimeAccounting {
            get {
                return ResourceManager.GetString("TimeAccounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Имя профиля прав должно быть задано.
        /// </summary>
        public static string TitleForNameProfileOfRights {
            get {
                return ResourceManager.GetString("TitleForNameProfileOfRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Название роли должно быть указано.
        /// </summary>
        public static string TitleForNameSecurityRole {
            get {
                return ResourceManager.GetString("TitleForNameSecurityRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Не авторизован.
        /// </summary>
        public static string Unauthorized {
            get {
                return ResourceManager.GetString("Unauthorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Ищет локализованную строку, похожую на Разблокировать.
        /// </summary>
        public static string Unblock {
            get {
                return ResourceManager.GetString("Unblock", resourceCulture);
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
        ///    Ищет локализованную строку, похожую на Пользователи.
        /// </summary>
        public static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
    }
}
