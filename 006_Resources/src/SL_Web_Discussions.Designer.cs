namespace Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SL_Web_Discussions {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Web_Discussions() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVROLIN.Localizations.Resources.SL_Web_Discussions", typeof(SL_Web_Discussions).Assembly);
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
        ///   Ищет локализованную строку, похожую на На основании условия.
        /// </summary>
        public static string AddCondition {
            get {
                return ResourceManager.GetString("AddCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить документ.
        /// </summary>
        public static string AddDoc {
            get {
                return ResourceManager.GetString("AddDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить новый документ.
        /// </summary>
        public static string AddNewDoc {
            get {
                return ResourceManager.GetString("AddNewDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить новые документы.
        /// </summary>
        public static string AddNewDocs {
            get {
                return ResourceManager.GetString("AddNewDocs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось добавить предустановленные адреса в поле &quot;Отправить&quot;..
        /// </summary>
        public static string AddressesFailAddPresetAddressesMessage {
            get {
                return ResourceManager.GetString("AddressesFailAddPresetAddressesMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предустановленные адреса отсутствуют..
        /// </summary>
        public static string AddressesPresetsEmptyMessage {
            get {
                return ResourceManager.GetString("AddressesPresetsEmptyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отправить.
        /// </summary>
        public static string AddressesTitle {
            get {
                return ResourceManager.GetString("AddressesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на All Docs.
        /// </summary>
        public static string AllDocs {
            get {
                return ResourceManager.GetString("AllDocs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все не заблокированные документы.
        /// </summary>
        public static string AllNotLockedDocuments {
            get {
                return ResourceManager.GetString("AllNotLockedDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответ.
        /// </summary>
        public static string Answer {
            get {
                return ResourceManager.GetString("Answer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Попросить комментарий.
        /// </summary>
        public static string AskForComment {
            get {
                return ResourceManager.GetString("AskForComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автор.
        /// </summary>
        public static string Author {
            get {
                return ResourceManager.GetString("Author", resourceCulture);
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
        ///   Ищет локализованную строку, похожую на Вернуться в обсуждение.
        /// </summary>
        public static string BackToDiscussion {
            get {
                return ResourceManager.GetString("BackToDiscussion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все несохраненные изменения будут потеряны.
        ///
        ///Вы уверены, что хотите отменить ввод данных?.
        /// </summary>
        public static string CancelConfirmation {
            get {
                return ResourceManager.GetString("CancelConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нельзя просмотреть обсуждение..
        /// </summary>
        public static string CannotViewDiscussion {
            get {
                return ResourceManager.GetString("CannotViewDiscussion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно сменить статус текущего обсуждения,так как текущий пользователь является его участником. Изменение параметров доступно только в режиме просмотра.
        ///
        ///Переключитесь в режим просмотра..
        /// </summary>
        public static string CantChangeStatusGoToViewMode {
            get {
                return ResourceManager.GetString("CantChangeStatusGoToViewMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно ответить на удаленное сообщение!.
        /// </summary>
        public static string CantReplyAndDeleted {
            get {
                return ResourceManager.GetString("CantReplyAndDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть обсуждение.
        /// </summary>
        public static string CloseDiscussion {
            get {
                return ResourceManager.GetString("CloseDiscussion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество записей на странице не может быть меньше 0!.
        /// </summary>
        public static string CountOfRecordsOnPageCantBelowZero {
            get {
                return ResourceManager.GetString("CountOfRecordsOnPageCantBelowZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать задача.
        /// </summary>
        public static string CreateTask {
            get {
                return ResourceManager.GetString("CreateTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать задачу.
        /// </summary>
        public static string CreateTaskLow {
            get {
                return ResourceManager.GetString("CreateTaskLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата создания.
        /// </summary>
        public static string CreationDate {
            get {
                return ResourceManager.GetString("CreationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата изменения.
        /// </summary>
        public static string DateOfEdit {
            get {
                return ResourceManager.GetString("DateOfEdit", resourceCulture);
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
        ///   Ищет локализованную строку, похожую на Удалить обсуждение.
        /// </summary>
        public static string DeleteDiscussion {
            get {
                return ResourceManager.GetString("DeleteDiscussion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ будет удален.
        ///
        ///Вы уверены?.
        /// </summary>
        public static string DeletionConfirmation {
            get {
                return ResourceManager.GetString("DeletionConfirmation", resourceCulture);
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
        ///   Ищет локализованную строку, похожую на В обсуждении присутствуют обсуждаемые документы!.
        /// </summary>
        public static string DiscussionContainsDocs {
            get {
                return ResourceManager.GetString("DiscussionContainsDocs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обсуждение не существует!.
        /// </summary>
        public static string DiscussionDoesntExist {
            get {
                return ResourceManager.GetString("DiscussionDoesntExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Cообщение.
        /// </summary>
        public static string DiscussionMessage {
            get {
                return ResourceManager.GetString("DiscussionMessage", resourceCulture);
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
        ///   Ищет локализованную строку, похожую на Количество обсуждений.
        /// </summary>
        public static string DiscussionsCount {
            get {
                return ResourceManager.GetString("DiscussionsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обсуждения проекта {0}.
        /// </summary>
        public static string DiscussionsNameProject {
            get {
                return ResourceManager.GetString("DiscussionsNameProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы просматриваете обсуждения для нового проекта.
        ///Заполните поля и после сохранения структуры проекта и настроек, обсуждения станут доступны..
        /// </summary>
        public static string DiscussionsNewProject {
            get {
                return ResourceManager.GetString("DiscussionsNewProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя документа обсуждения.
        /// </summary>
        public static string DocumentNameDiscussing {
            get {
                return ResourceManager.GetString("DocumentNameDiscussing", resourceCulture);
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
        public static string EditHigh {
            get {
                return ResourceManager.GetString("EditHigh", resourceCulture);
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
        ///   Ищет локализованную строку, похожую на Переадресовать.
        /// </summary>
        public static string Forward {
            get {
                return ResourceManager.GetString("Forward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перейти к списку обсуждений.
        /// </summary>
        public static string GoToDiscussions {
            get {
                return ResourceManager.GetString("GoToDiscussions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перейти к обсуждению.
        /// </summary>
        public static string GoToDocumentDiscussions {
            get {
                return ResourceManager.GetString("GoToDocumentDiscussions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите наименование темы.
        /// </summary>
        public static string InputTopicName {
            get {
                return ResourceManager.GetString("InputTopicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пригласить.
        /// </summary>
        public static string Invite {
            get {
                return ResourceManager.GetString("Invite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Последний ответ.
        /// </summary>
        public static string LastReply {
            get {
                return ResourceManager.GetString("LastReply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автор последнего сообщения.
        /// </summary>
        public static string LastReplyAuthor {
            get {
                return ResourceManager.GetString("LastReplyAuthor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оставить все документы.
        /// </summary>
        public static string LeaveAllDocsInParent {
            get {
                return ResourceManager.GetString("LeaveAllDocsInParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оставить в задаче все заблокированные документы.
        /// </summary>
        public static string LeaveAllLockedDocumentsInParent {
            get {
                return ResourceManager.GetString("LeaveAllLockedDocumentsInParent", resourceCulture);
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
        ///   Ищет локализованную строку, похожую на Сделать темой.
        /// </summary>
        public static string MakeTheme {
            get {
                return ResourceManager.GetString("MakeTheme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Метод OnSave для {0} не определен!.
        /// </summary>
        public static string MethodOnSaveForControllerNameUndefined {
            get {
                return ResourceManager.GetString("MethodOnSaveForControllerNameUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Метод OnSaveTransaction для {0} не определен!.
        /// </summary>
        public static string MethodOnSaveTransactionForControllerNameUndefined {
            get {
                return ResourceManager.GetString("MethodOnSaveTransactionForControllerNameUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новая тема.
        /// </summary>
        public static string ModifiedNewDiscussionTypeName {
            get {
                return ResourceManager.GetString("ModifiedNewDiscussionTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тема.
        /// </summary>
        public static string ModifiedTitlePartInTitle {
            get {
                return ResourceManager.GetString("ModifiedTitlePartInTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответьте на данное сообщение.
        /// </summary>
        public static string NewAnswer {
            get {
                return ResourceManager.GetString("NewAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет доступа:.
        /// </summary>
        public static string NoAccess {
            get {
                return ResourceManager.GetString("NoAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на У текущего пользователя нет прав на создание обсуждений..
        /// </summary>
        public static string NoRightsOnCreateDiscussion {
            get {
                return ResourceManager.GetString("NoRightsOnCreateDiscussion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на У текущего пользователя нет прав на операцию просмотра обсуждения!.
        /// </summary>
        public static string NoRightsOnDiscussionView {
            get {
                return ResourceManager.GetString("NoRightsOnDiscussionView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет ответов.
        /// </summary>
        public static string NotReplied {
            get {
                return ResourceManager.GetString("NotReplied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть обсуждение.
        /// </summary>
        public static string OpenDiscussion {
            get {
                return ResourceManager.GetString("OpenDiscussion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Участник будет удален из обсуждения.
        ///
        ///Вы уверены?.
        /// </summary>
        public static string ParticipantDeletion {
            get {
                return ResourceManager.GetString("ParticipantDeletion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите Пригласить из контекстного меню.
        /// </summary>
        public static string PressInvite {
            get {
                return ResourceManager.GetString("PressInvite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заменить.
        /// </summary>
        public static string Replace {
            get {
                return ResourceManager.GetString("Replace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество ответов.
        /// </summary>
        public static string RepliesCount {
            get {
                return ResourceManager.GetString("RepliesCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответ.
        /// </summary>
        public static string Reply {
            get {
                return ResourceManager.GetString("Reply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на  Не были найдены данные ответа..
        /// </summary>
        public static string ReplyContentRender_ReplyContentRenderReplyDataNotFound {
            get {
                return ResourceManager.GetString("ReplyContentRender.ReplyContentRenderReplyDataNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата ответа.
        /// </summary>
        public static string ReplyDate {
            get {
                return ResourceManager.GetString("ReplyDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сообщение будет удалено..
        /// </summary>
        public static string ReplyDeletionConfirmation {
            get {
                return ResourceManager.GetString("ReplyDeletionConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ответ.
        /// </summary>
        public static string ReplyLow {
            get {
                return ResourceManager.GetString("ReplyLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Рекомендуется ожидать ответа.
        /// </summary>
        public static string RequestAnswerRecommended {
            get {
                return ResourceManager.GetString("RequestAnswerRecommended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрошенное обсуждение не найдено..
        /// </summary>
        public static string RequestedDiscussionNotFound {
            get {
                return ResourceManager.GetString("RequestedDiscussionNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на  Запрошенное сообщение не найдено..
        /// </summary>
        public static string RequestedMessageNotFound {
            get {
                return ResourceManager.GetString("RequestedMessageNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вернуться к обсуждению.
        /// </summary>
        public static string ReturnToDiscussion {
            get {
                return ResourceManager.GetString("ReturnToDiscussion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В список обсуждений.
        /// </summary>
        public static string ReturnToDiscussionList {
            get {
                return ResourceManager.GetString("ReturnToDiscussionList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить коментарий.
        /// </summary>
        public static string SaveComment {
            get {
                return ResourceManager.GetString("SaveComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить без приглашения.
        /// </summary>
        public static string SaveWithoutInvitation {
            get {
                return ResourceManager.GetString("SaveWithoutInvitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на  Ошибка связи с сервером..
        /// </summary>
        public static string ServerConnectionProblem {
            get {
                return ResourceManager.GetString("ServerConnectionProblem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Решение.
        /// </summary>
        public static string Solution {
            get {
                return ResourceManager.GetString("Solution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на  Удалить.
        /// </summary>
        public static string StrongDelete {
            get {
                return ResourceManager.GetString("StrongDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покинуть.
        /// </summary>
        public static string StrongLeave {
            get {
                return ResourceManager.GetString("StrongLeave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подписаться.
        /// </summary>
        public static string Subscribe {
            get {
                return ResourceManager.GetString("Subscribe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество подписчиков.
        /// </summary>
        public static string SubscribeCount {
            get {
                return ResourceManager.GetString("SubscribeCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подписка на события обсуждений.
        /// </summary>
        public static string SubscribeOnDiscussionEventsName {
            get {
                return ResourceManager.GetString("SubscribeOnDiscussionEventsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задачи по решению.
        /// </summary>
        public static string TasksOnSolution {
            get {
                return ResourceManager.GetString("TasksOnSolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на  Не были найдены данные обсуждения..
        /// </summary>
        public static string TopicContentRender_TopicContentRenderDiscussionDataNotFound {
            get {
                return ResourceManager.GetString("TopicContentRender.TopicContentRenderDiscussionDataNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Лайки.
        /// </summary>
        public static string TopicLikes {
            get {
                return ResourceManager.GetString("TopicLikes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя темы.
        /// </summary>
        public static string TopicName {
            get {
                return ResourceManager.GetString("TopicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при создании события!.
        /// </summary>
        public static string TopicRender_DiscussionEventCreationError {
            get {
                return ResourceManager.GetString("TopicRender.DiscussionEventCreationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип данного обсуждения не распознан!.
        /// </summary>
        public static string TypeIsNotRecognized {
            get {
                return ResourceManager.GetString("TypeIsNotRecognized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователи.
        /// </summary>
        public static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ваш ответ.
        /// </summary>
        public static string YourAnswer {
            get {
                return ResourceManager.GetString("YourAnswer", resourceCulture);
            }
        }
    }
}
