namespace Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SL_Web_Negotiations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Web_Negotiations() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр класса ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SL.Localizations.Resources.SL_Web_Negotiations", typeof(SL_Web_Negotiations).Assembly);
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
        
        public static string Accepted {
            get {
                return ResourceManager.GetString("Accepted", resourceCulture);
            }
        }
        
        public static string ActionAccept {
            get {
                return ResourceManager.GetString("ActionAccept", resourceCulture);
            }
        }
        
        public static string ActionComment {
            get {
                return ResourceManager.GetString("ActionComment", resourceCulture);
            }
        }
        
        public static string ActionDenied {
            get {
                return ResourceManager.GetString("ActionDenied", resourceCulture);
            }
        }
        
        public static string ActionTypeDescription {
            get {
                return ResourceManager.GetString("ActionTypeDescription", resourceCulture);
            }
        }
        
        public static string ActiveDocumentVersionsNames {
            get {
                return ResourceManager.GetString("ActiveDocumentVersionsNames", resourceCulture);
            }
        }
        
        public static string AddNegotiators {
            get {
                return ResourceManager.GetString("AddNegotiators", resourceCulture);
            }
        }
        
        public static string AddNegotiatorsBeforeNegotiationSaving {
            get {
                return ResourceManager.GetString("AddNegotiatorsBeforeNegotiationSaving", resourceCulture);
            }
        }
        
        public static string AddToList {
            get {
                return ResourceManager.GetString("AddToList", resourceCulture);
            }
        }
        
        public static string Agree {
            get {
                return ResourceManager.GetString("Agree", resourceCulture);
            }
        }
        
        public static string AllDocs {
            get {
                return ResourceManager.GetString("AllDocs", resourceCulture);
            }
        }
        
        public static string Answer {
            get {
                return ResourceManager.GetString("Answer", resourceCulture);
            }
        }
        
        public static string AnswerTimeWasExceededCount {
            get {
                return ResourceManager.GetString("AnswerTimeWasExceededCount", resourceCulture);
            }
        }
        
        public static string ApplyThisTimeToAllNewNegotiators {
            get {
                return ResourceManager.GetString("ApplyThisTimeToAllNewNegotiators", resourceCulture);
            }
        }
        
        public static string ApproveDirectoryRecords {
            get {
                return ResourceManager.GetString("ApproveDirectoryRecords", resourceCulture);
            }
        }
        
        public static string AssociatedObjectTypes {
            get {
                return ResourceManager.GetString("AssociatedObjectTypes", resourceCulture);
            }
        }
        
        public static string Author {
            get {
                return ResourceManager.GetString("Author", resourceCulture);
            }
        }
        
        public static string BackToNegotiatorsList {
            get {
                return ResourceManager.GetString("BackToNegotiatorsList", resourceCulture);
            }
        }
        
        public static string CancelCreateNewNegotiationQuestion {
            get {
                return ResourceManager.GetString("CancelCreateNewNegotiationQuestion", resourceCulture);
            }
        }
        
        public static string CannotCloseEarlyNegotiation {
            get {
                return ResourceManager.GetString("CannotCloseEarlyNegotiation", resourceCulture);
            }
        }
        
        public static string CannotCloseNotStartedNegotiation {
            get {
                return ResourceManager.GetString("CannotCloseNotStartedNegotiation", resourceCulture);
            }
        }
        
        public static string CannotCreateNegotiation {
            get {
                return ResourceManager.GetString("CannotCreateNegotiation", resourceCulture);
            }
        }
        
        public static string CanNotDeleteNegotiationBecauseHasFormNegotiationsMessage {
            get {
                return ResourceManager.GetString("CanNotDeleteNegotiationBecauseHasFormNegotiationsMessage", resourceCulture);
            }
        }
        
        public static string CannotViewNegotiation {
            get {
                return ResourceManager.GetString("CannotViewNegotiation", resourceCulture);
            }
        }
        
        public static string CantNegotiateAndDeleted {
            get {
                return ResourceManager.GetString("CantNegotiateAndDeleted", resourceCulture);
            }
        }
        
        public static string CaptionCannotBeEmpty {
            get {
                return ResourceManager.GetString("CaptionCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string CatalogDoesntExist {
            get {
                return ResourceManager.GetString("CatalogDoesntExist", resourceCulture);
            }
        }
        
        public static string ChooseUser {
            get {
                return ResourceManager.GetString("ChooseUser", resourceCulture);
            }
        }
        
        public static string Closed {
            get {
                return ResourceManager.GetString("Closed", resourceCulture);
            }
        }
        
        public static string CloseNegotiation {
            get {
                return ResourceManager.GetString("CloseNegotiation", resourceCulture);
            }
        }
        
        public static string CreateCustomTemplate {
            get {
                return ResourceManager.GetString("CreateCustomTemplate", resourceCulture);
            }
        }
        
        public static string Created {
            get {
                return ResourceManager.GetString("Created", resourceCulture);
            }
        }
        
        public static string CreateTemplate {
            get {
                return ResourceManager.GetString("CreateTemplate", resourceCulture);
            }
        }
        
        public static string CustomNegotiationsProperties {
            get {
                return ResourceManager.GetString("CustomNegotiationsProperties", resourceCulture);
            }
        }
        
        public static string CustomNegotiationType {
            get {
                return ResourceManager.GetString("CustomNegotiationType", resourceCulture);
            }
        }
        
        public static string DateTimeOfPrint {
            get {
                return ResourceManager.GetString("DateTimeOfPrint", resourceCulture);
            }
        }
        
        public static string DaysTwoOrMany {
            get {
                return ResourceManager.GetString("DaysTwoOrMany", resourceCulture);
            }
        }
        
        public static string DefaultResponseTime {
            get {
                return ResourceManager.GetString("DefaultResponseTime", resourceCulture);
            }
        }
        
        public static string DeleteNegotiation {
            get {
                return ResourceManager.GetString("DeleteNegotiation", resourceCulture);
            }
        }
        
        public static string DeleteNegotiationKey {
            get {
                return ResourceManager.GetString("DeleteNegotiationKey", resourceCulture);
            }
        }
        
        public static string DeleteTemplateNegotiationConfirm {
            get {
                return ResourceManager.GetString("DeleteTemplateNegotiationConfirm", resourceCulture);
            }
        }
        
        public static string DeletionConfirmation {
            get {
                return ResourceManager.GetString("DeletionConfirmation", resourceCulture);
            }
        }
        
        public static string Denided {
            get {
                return ResourceManager.GetString("Denided", resourceCulture);
            }
        }
        
        public static string DocumentDoesntExist {
            get {
                return ResourceManager.GetString("DocumentDoesntExist", resourceCulture);
            }
        }
        
        public static string DocumentName {
            get {
                return ResourceManager.GetString("DocumentName", resourceCulture);
            }
        }
        
        public static string DocumentNames {
            get {
                return ResourceManager.GetString("DocumentNames", resourceCulture);
            }
        }
        
        public static string DocumentNegotiationDocName {
            get {
                return ResourceManager.GetString("DocumentNegotiationDocName", resourceCulture);
            }
        }
        
        public static string DocumentOrNegotiationNotFound {
            get {
                return ResourceManager.GetString("DocumentOrNegotiationNotFound", resourceCulture);
            }
        }
        
        public static string DuplicatedOrdersInSequentialRouteError {
            get {
                return ResourceManager.GetString("DuplicatedOrdersInSequentialRouteError", resourceCulture);
            }
        }
        
        public static string EditFormEachStep {
            get {
                return ResourceManager.GetString("EditFormEachStep", resourceCulture);
            }
        }
        
        public static string EditNegotiationKey {
            get {
                return ResourceManager.GetString("EditNegotiationKey", resourceCulture);
            }
        }
        
        public static string EmailNegotiationAnswerDenied {
            get {
                return ResourceManager.GetString("EmailNegotiationAnswerDenied", resourceCulture);
            }
        }
        
        public static string FinishNegotiation {
            get {
                return ResourceManager.GetString("FinishNegotiation", resourceCulture);
            }
        }
        
        public static string Form {
            get {
                return ResourceManager.GetString("Form", resourceCulture);
            }
        }
        
        public static string Forms_EditForm {
            get {
                return ResourceManager.GetString("Forms_EditForm", resourceCulture);
            }
        }
        
        public static string Forms_FormName {
            get {
                return ResourceManager.GetString("Forms_FormName", resourceCulture);
            }
        }
        
        public static string Forms_LabelForm {
            get {
                return ResourceManager.GetString("Forms_LabelForm", resourceCulture);
            }
        }
        
        public static string Forms_NegotiationObjectName {
            get {
                return ResourceManager.GetString("Forms_NegotiationObjectName", resourceCulture);
            }
        }
        
        public static string Forms_OpenFormSettings {
            get {
                return ResourceManager.GetString("Forms_OpenFormSettings", resourceCulture);
            }
        }
        
        public static string Forms_SelectForm {
            get {
                return ResourceManager.GetString("Forms_SelectForm", resourceCulture);
            }
        }
        
        public static string GroupDown {
            get {
                return ResourceManager.GetString("GroupDown", resourceCulture);
            }
        }
        
        public static string GroupUp {
            get {
                return ResourceManager.GetString("GroupUp", resourceCulture);
            }
        }
        
        public static string HoursTwoOrMany {
            get {
                return ResourceManager.GetString("HoursTwoOrMany", resourceCulture);
            }
        }
        
        public static string ImposibleToChangeStatusGoToEditMode {
            get {
                return ResourceManager.GetString("ImposibleToChangeStatusGoToEditMode", resourceCulture);
            }
        }
        
        public static string Initiator {
            get {
                return ResourceManager.GetString("Initiator", resourceCulture);
            }
        }
        
        public static string InitiatorСomments {
            get {
                return ResourceManager.GetString("InitiatorСomments", resourceCulture);
            }
        }
        
        public static string InputName {
            get {
                return ResourceManager.GetString("InputName", resourceCulture);
            }
        }
        
        public static string LastAnswerAuthor {
            get {
                return ResourceManager.GetString("LastAnswerAuthor", resourceCulture);
            }
        }
        
        public static string Leave {
            get {
                return ResourceManager.GetString("Leave", resourceCulture);
            }
        }
        
        public static string LeaveAllDocsIn {
            get {
                return ResourceManager.GetString("LeaveAllDocsIn", resourceCulture);
            }
        }
        
        public static string LeaveAllDocsInParent {
            get {
                return ResourceManager.GetString("LeaveAllDocsInParent", resourceCulture);
            }
        }
        
        public static string LeftCount {
            get {
                return ResourceManager.GetString("LeftCount", resourceCulture);
            }
        }
        
        public static string LimitationTime {
            get {
                return ResourceManager.GetString("LimitationTime", resourceCulture);
            }
        }
        
        public static string LimitationTimeForNegotiating {
            get {
                return ResourceManager.GetString("LimitationTimeForNegotiating", resourceCulture);
            }
        }
        
        public static string LockProjectFields {
            get {
                return ResourceManager.GetString("LockProjectFields", resourceCulture);
            }
        }
        
        public static string MessageMayNotBeTreatedAsValidResponse {
            get {
                return ResourceManager.GetString("MessageMayNotBeTreatedAsValidResponse", resourceCulture);
            }
        }
        
        public static string ModifiedNewNegotiations {
            get {
                return ResourceManager.GetString("ModifiedNewNegotiations", resourceCulture);
            }
        }
        
        public static string MoveNegotiationKey {
            get {
                return ResourceManager.GetString("MoveNegotiationKey", resourceCulture);
            }
        }
        
        public static string NegotiatedActiveVersion {
            get {
                return ResourceManager.GetString("NegotiatedActiveVersion", resourceCulture);
            }
        }
        
        public static string NegotiateWithSign {
            get {
                return ResourceManager.GetString("NegotiateWithSign", resourceCulture);
            }
        }
        
        public static string NegotiationAddresseeContentRender_Agree {
            get {
                return ResourceManager.GetString("NegotiationAddresseeContentRender.Agree", resourceCulture);
            }
        }
        
        public static string NegotiationAddresseeContentRender_Disagree {
            get {
                return ResourceManager.GetString("NegotiationAddresseeContentRender.Disagree", resourceCulture);
            }
        }
        
        public static string NegotiationAddresseeContentRender_EventCreationErrorReplyDataNotFound {
            get {
                return ResourceManager.GetString("NegotiationAddresseeContentRender.EventCreationErrorReplyDataNotFound", resourceCulture);
            }
        }
        
        public static string NegotiationAddresseeStatusAccepted {
            get {
                return ResourceManager.GetString("NegotiationAddresseeStatusAccepted", resourceCulture);
            }
        }
        
        public static string NegotiationAddresseeStatusDenided {
            get {
                return ResourceManager.GetString("NegotiationAddresseeStatusDenided", resourceCulture);
            }
        }
        
        public static string NegotiationAddresseeStatusIgnore {
            get {
                return ResourceManager.GetString("NegotiationAddresseeStatusIgnore", resourceCulture);
            }
        }
        
        public static string NegotiationAddresseeStatusNotAnswered {
            get {
                return ResourceManager.GetString("NegotiationAddresseeStatusNotAnswered", resourceCulture);
            }
        }
        
        public static string NegotiationAddresseeStatusRequestReturned {
            get {
                return ResourceManager.GetString("NegotiationAddresseeStatusRequestReturned", resourceCulture);
            }
        }
        
        public static string NegotiationAddresseeStatusWaitForTurn {
            get {
                return ResourceManager.GetString("NegotiationAddresseeStatusWaitForTurn", resourceCulture);
            }
        }
        
        public static string NegotiationAnswered {
            get {
                return ResourceManager.GetString("NegotiationAnswered", resourceCulture);
            }
        }
        
        public static string NegotiationClosed {
            get {
                return ResourceManager.GetString("NegotiationClosed", resourceCulture);
            }
        }
        
        public static string NegotiationCommentRequestByEmail {
            get {
                return ResourceManager.GetString("NegotiationCommentRequestByEmail", resourceCulture);
            }
        }
        
        public static string NegotiationContainsDocs {
            get {
                return ResourceManager.GetString("NegotiationContainsDocs", resourceCulture);
            }
        }
        
        public static string NegotiationContentRender_EventCreationErrorNegotiationDataNotFound {
            get {
                return ResourceManager.GetString("NegotiationContentRender.EventCreationErrorNegotiationDataNotFound", resourceCulture);
            }
        }
        
        public static string NegotiationDeletionConfirmation {
            get {
                return ResourceManager.GetString("NegotiationDeletionConfirmation", resourceCulture);
            }
        }
        
        public static string NegotiationDoesntExist {
            get {
                return ResourceManager.GetString("NegotiationDoesntExist", resourceCulture);
            }
        }
        
        public static string NegotiationMessage {
            get {
                return ResourceManager.GetString("NegotiationMessage", resourceCulture);
            }
        }
        
        public static string NegotiationNotFound {
            get {
                return ResourceManager.GetString("NegotiationNotFound", resourceCulture);
            }
        }
        
        public static string NegotiationRender_NegotiationEventCreationError {
            get {
                return ResourceManager.GetString("NegotiationRender.NegotiationEventCreationError", resourceCulture);
            }
        }
        
        public static string NegotiationRoute {
            get {
                return ResourceManager.GetString("NegotiationRoute", resourceCulture);
            }
        }
        
        public static string NegotiationRouteProject {
            get {
                return ResourceManager.GetString("NegotiationRouteProject", resourceCulture);
            }
        }
        
        public static string Negotiations {
            get {
                return ResourceManager.GetString("Negotiations", resourceCulture);
            }
        }
        
        public static string NegotiationScheme {
            get {
                return ResourceManager.GetString("NegotiationScheme", resourceCulture);
            }
        }
        
        public static string NegotiationsCount {
            get {
                return ResourceManager.GetString("NegotiationsCount", resourceCulture);
            }
        }
        
        public static string NegotiationSheetApprovalsReport {
            get {
                return ResourceManager.GetString("NegotiationSheetApprovalsReport", resourceCulture);
            }
        }
        
        public static string NegotiationsPathsTemplates {
            get {
                return ResourceManager.GetString("NegotiationsPathsTemplates", resourceCulture);
            }
        }
        
        public static string NegotiationStatus {
            get {
                return ResourceManager.GetString("NegotiationStatus", resourceCulture);
            }
        }
        
        public static string NegotiationStatusRender_NegotiationEventCreationError {
            get {
                return ResourceManager.GetString("NegotiationStatusRender.NegotiationEventCreationError", resourceCulture);
            }
        }
        
        public static string NegotiationsTemplatesCount {
            get {
                return ResourceManager.GetString("NegotiationsTemplatesCount", resourceCulture);
            }
        }
        
        public static string NegotiationTemplateNotFoundFormatMessage {
            get {
                return ResourceManager.GetString("NegotiationTemplateNotFoundFormatMessage", resourceCulture);
            }
        }
        
        public static string NegotiationTemplateProperties {
            get {
                return ResourceManager.GetString("NegotiationTemplateProperties", resourceCulture);
            }
        }
        
        public static string NegotiationType {
            get {
                return ResourceManager.GetString("NegotiationType", resourceCulture);
            }
        }
        
        public static string NegotiationWaitQueueEnd {
            get {
                return ResourceManager.GetString("NegotiationWaitQueueEnd", resourceCulture);
            }
        }
        
        public static string NegotiationWithSignDocumentName {
            get {
                return ResourceManager.GetString("NegotiationWithSignDocumentName", resourceCulture);
            }
        }
        
        public static string NewAnswer {
            get {
                return ResourceManager.GetString("NewAnswer", resourceCulture);
            }
        }
        
        public static string NewNegotiation {
            get {
                return ResourceManager.GetString("NewNegotiation", resourceCulture);
            }
        }
        
        public static string NewNegotiationFromTemplateTitle {
            get {
                return ResourceManager.GetString("NewNegotiationFromTemplateTitle", resourceCulture);
            }
        }
        
        public static string NotAgree {
            get {
                return ResourceManager.GetString("NotAgree", resourceCulture);
            }
        }
        
        public static string NotAllowedRouteTypeChangingError {
            get {
                return ResourceManager.GetString("NotAllowedRouteTypeChangingError", resourceCulture);
            }
        }
        
        public static string NotReplied {
            get {
                return ResourceManager.GetString("NotReplied", resourceCulture);
            }
        }
        
        public static string NotRepliedLate {
            get {
                return ResourceManager.GetString("NotRepliedLate", resourceCulture);
            }
        }
        
        public static string NotYetAnswered {
            get {
                return ResourceManager.GetString("NotYetAnswered", resourceCulture);
            }
        }
        
        public static string OfDays {
            get {
                return ResourceManager.GetString("OfDays", resourceCulture);
            }
        }
        
        public static string OfHours {
            get {
                return ResourceManager.GetString("OfHours", resourceCulture);
            }
        }
        
        public static string Parallel {
            get {
                return ResourceManager.GetString("Parallel", resourceCulture);
            }
        }
        
        public static string ParallelNegotiation {
            get {
                return ResourceManager.GetString("ParallelNegotiation", resourceCulture);
            }
        }
        
        public static string ParallelType {
            get {
                return ResourceManager.GetString("ParallelType", resourceCulture);
            }
        }
        
        public static string ParticipantDeletion {
            get {
                return ResourceManager.GetString("ParticipantDeletion", resourceCulture);
            }
        }
        
        public static string PathNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("PathNameCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string Post {
            get {
                return ResourceManager.GetString("Post", resourceCulture);
            }
        }
        
        public static string Printed {
            get {
                return ResourceManager.GetString("Printed", resourceCulture);
            }
        }
        
        public static string PrintSheetApprovals {
            get {
                return ResourceManager.GetString("PrintSheetApprovals", resourceCulture);
            }
        }
        
        public static string PrintSheetApprovalsKey {
            get {
                return ResourceManager.GetString("PrintSheetApprovalsKey", resourceCulture);
            }
        }
        
        public static string Properties {
            get {
                return ResourceManager.GetString("Properties", resourceCulture);
            }
        }
        
        public static string QuestionTextReqired {
            get {
                return ResourceManager.GetString("QuestionTextReqired", resourceCulture);
            }
        }
        
        public static string ReopenNegotiation {
            get {
                return ResourceManager.GetString("ReopenNegotiation", resourceCulture);
            }
        }
        
        public static string RepliedInTime {
            get {
                return ResourceManager.GetString("RepliedInTime", resourceCulture);
            }
        }
        
        public static string RepliedLate {
            get {
                return ResourceManager.GetString("RepliedLate", resourceCulture);
            }
        }
        
        public static string ResponsePeriodLengthMustBeANumber {
            get {
                return ResourceManager.GetString("ResponsePeriodLengthMustBeANumber", resourceCulture);
            }
        }
        
        public static string ResponseReceivedByEmail {
            get {
                return ResourceManager.GetString("ResponseReceivedByEmail", resourceCulture);
            }
        }
        
        public static string ReturnToNegotiation {
            get {
                return ResourceManager.GetString("ReturnToNegotiation", resourceCulture);
            }
        }
        
        public static string RunNegotiation {
            get {
                return ResourceManager.GetString("RunNegotiation", resourceCulture);
            }
        }
        
        public static string SaveBaselinePlan {
            get {
                return ResourceManager.GetString("SaveBaselinePlan", resourceCulture);
            }
        }
        
        public static string SaveTemplate {
            get {
                return ResourceManager.GetString("SaveTemplate", resourceCulture);
            }
        }
        
        public static string Sequential {
            get {
                return ResourceManager.GetString("Sequential", resourceCulture);
            }
        }
        
        public static string SequentialNegotiation {
            get {
                return ResourceManager.GetString("SequentialNegotiation", resourceCulture);
            }
        }
        
        public static string SequentialParallel {
            get {
                return ResourceManager.GetString("SequentialParallel", resourceCulture);
            }
        }
        
        public static string SequentialParallelNegotiation {
            get {
                return ResourceManager.GetString("SequentialParallelNegotiation", resourceCulture);
            }
        }
        
        public static string SequentialParallelType {
            get {
                return ResourceManager.GetString("SequentialParallelType", resourceCulture);
            }
        }
        
        public static string SequentialType {
            get {
                return ResourceManager.GetString("SequentialType", resourceCulture);
            }
        }
        
        public static string SheetApprovalsAnswerDate {
            get {
                return ResourceManager.GetString("SheetApprovalsAnswerDate", resourceCulture);
            }
        }
        
        public static string SheetApprovalsComment {
            get {
                return ResourceManager.GetString("SheetApprovalsComment", resourceCulture);
            }
        }
        
        public static string SheetApprovalsFio {
            get {
                return ResourceManager.GetString("SheetApprovalsFio", resourceCulture);
            }
        }
        
        public static string SheetApprovalsLimitDate {
            get {
                return ResourceManager.GetString("SheetApprovalsLimitDate", resourceCulture);
            }
        }
        
        public static string SheetApprovalsStatus {
            get {
                return ResourceManager.GetString("SheetApprovalsStatus", resourceCulture);
            }
        }
        
        public static string Signed {
            get {
                return ResourceManager.GetString("Signed", resourceCulture);
            }
        }
        
        public static string SignIsRequired {
            get {
                return ResourceManager.GetString("SignIsRequired", resourceCulture);
            }
        }
        
        public static string StartNegotiation {
            get {
                return ResourceManager.GetString("StartNegotiation", resourceCulture);
            }
        }
        
        public static string SubdivisionName {
            get {
                return ResourceManager.GetString("SubdivisionName", resourceCulture);
            }
        }
        
        public static string TemplateDeletionConfirmation {
            get {
                return ResourceManager.GetString("TemplateDeletionConfirmation", resourceCulture);
            }
        }
        
        public static string Templates {
            get {
                return ResourceManager.GetString("Templates", resourceCulture);
            }
        }
        
        public static string TemporaryServerConnectionProblem {
            get {
                return ResourceManager.GetString("TemporaryServerConnectionProblem", resourceCulture);
            }
        }
        
        public static string TitleAnswer {
            get {
                return ResourceManager.GetString("TitleAnswer", resourceCulture);
            }
        }
        
        public static string UseNewFieldsValuesOnlyWhenNegotiationAccepted {
            get {
                return ResourceManager.GetString("UseNewFieldsValuesOnlyWhenNegotiationAccepted", resourceCulture);
            }
        }
        
        public static string UserDown {
            get {
                return ResourceManager.GetString("UserDown", resourceCulture);
            }
        }
        
        public static string UserLeft {
            get {
                return ResourceManager.GetString("UserLeft", resourceCulture);
            }
        }
        
        public static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
        
        public static string UserUp {
            get {
                return ResourceManager.GetString("UserUp", resourceCulture);
            }
        }
        
        public static string UseTemplate {
            get {
                return ResourceManager.GetString("UseTemplate", resourceCulture);
            }
        }
        
        public static string VerifySign {
            get {
                return ResourceManager.GetString("VerifySign", resourceCulture);
            }
        }
        
        public static string WorkingDayLow {
            get {
                return ResourceManager.GetString("WorkingDayLow", resourceCulture);
            }
        }
        
        public static string WorkingHourLow {
            get {
                return ResourceManager.GetString("WorkingHourLow", resourceCulture);
            }
        }
        
        public static string YoursAnswer {
            get {
                return ResourceManager.GetString("YoursAnswer", resourceCulture);
            }
        }
    }
}
