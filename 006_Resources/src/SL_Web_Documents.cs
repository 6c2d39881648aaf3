/*
 * Exposes localized interface strings for document handling as static read-only properties, each
 * one looked up on every read through a single shared ResourceManager. The first read of any
 * string property goes through ResourceManager, which builds the manager once over the embedded
 * resources of this class's assembly and keeps it in a static field. Every lookup passes the
 * static culture field. Assigning Culture therefore changes the language of all later reads on
 * every thread, while leaving it null lets each call follow the calling thread's CurrentUICulture.
 * No string is cached here; only the manager holds loaded resources.
 */
using System;
using System.Text;

namespace Resources
{
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгими типами для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SL_Web_Documents {
        
        /// <summary>
        /// Holds the manager after its first use. It stays null until ResourceManager is read and
        /// is never reset, so the base name and assembly fixed at that moment apply for the life of
        /// the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every GetString call in this class. It is null by default, and with
        /// null ResourceManager.GetString uses the calling thread's CultureInfo.CurrentUICulture.
        /// Because the field is static, a value stored here is shared by all threads rather than
        /// kept per request or per thread.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is internal and the class has no instance members, so creating an object
        /// gains nothing. The attribute only silences the code-analysis warning that this
        /// constructor is never called.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Web_Documents() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            // Lazy initialization runs without a lock. If two threads read this while the field is
            // still null, each may build its own manager, and the later assignment is the one
            // kept. Both are built from the same base name and assembly, so later lookups resolve
            // against the same resources either way.
            get {
                // ReferenceEquals compares the reference itself, so the null test does not depend
                // on any equality operator.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest name of the embedded resources, and it
                    // is not derived from this class's namespace. The manager extends it with
                    // culture names when it probes satellite assemblies. If this string and the
                    // embedded resource name disagree, string reads throw
                    // MissingManifestResourceException once no resource set, not even the neutral
                    // one, can be found.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVROLIN.Localizations.Resources.SL_Web_Documents", typeof(SL_Web_Documents).Assembly);
                    resourceMan = temp;
                }
                // Later calls skip construction and return this instance. The manager keeps the
                // resource sets it has already loaded per culture, so repeated property reads do
                // not reload resource data.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгими типами.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns whatever was last assigned, or null if nothing has been assigned yet.
                return resourceCulture;
            }
            // Takes effect on the next property read, since every accessor passes the field to
            // GetString at call time; assigning null returns all lookups to the thread's current
            // UI culture. For example, after this is set to an English culture, Cancel returns the
            // entry resolved for English on every thread, even one whose CurrentUICulture is
            // Russian.
            set {
                resourceCulture = value;
            }
        }
        
        public static string ActivateVersion {
            get {
                // Each accessor follows the same steps. It reads the shared manager, building it
                // on first use, and asks for the key spelled here with the class-wide culture.
                // GetString walks from the requested culture to its parent cultures and then to
                // the neutral resources, returning the first match. If the key is absent
                // everywhere it returns null, so callers that format or concatenate the result
                // must allow for null.
                return ResourceManager.GetString("ActivateVersion", resourceCulture);
            }
        }
        
        public static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        public static string ActiveVersionName {
            get {
                return ResourceManager.GetString("ActiveVersionName", resourceCulture);
            }
        }
        
        public static string AddNewVersion {
            get {
                return ResourceManager.GetString("AddNewVersion", resourceCulture);
            }
        }
        
        public static string AllLastChangesWillBeLost {
            get {
                return ResourceManager.GetString("AllLastChangesWillBeLost", resourceCulture);
            }
        }
        
        public static string AllowAddActionToQueueConfirmation {
            get {
                return ResourceManager.GetString("AllowAddActionToQueueConfirmation", resourceCulture);
            }
        }
        
        public static string ArchiveHasBeenDeleted {
            get {
                return ResourceManager.GetString("ArchiveHasBeenDeleted", resourceCulture);
            }
        }
        
        public static string ArchiveNameColumnName {
            get {
                return ResourceManager.GetString("ArchiveNameColumnName", resourceCulture);
            }
        }
        
        public static string ArchivingDocumentsProgress {
            get {
                return ResourceManager.GetString("ArchivingDocumentsProgress", resourceCulture);
            }
        }
        
        public static string AreYouSureDeleteDoc {
            get {
                return ResourceManager.GetString("AreYouSureDeleteDoc", resourceCulture);
            }
        }
        
        public static string Associated {
            get {
                return ResourceManager.GetString("Associated", resourceCulture);
            }
        }
        
        public static string Author {
            get {
                return ResourceManager.GetString("Author", resourceCulture);
            }
        }
        
        public static string ByDocument {
            get {
                return ResourceManager.GetString("ByDocument", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CancelDocumentsArchivingConfirmQuestion {
            get {
                return ResourceManager.GetString("CancelDocumentsArchivingConfirmQuestion", resourceCulture);
            }
        }
        
        public static string CantViewDocument {
            get {
                return ResourceManager.GetString("CantViewDocument", resourceCulture);
            }
        }
        
        public static string CatalogWasDeleted {
            get {
                return ResourceManager.GetString("CatalogWasDeleted", resourceCulture);
            }
        }
        
        public static string Changed {
            get {
                return ResourceManager.GetString("Changed", resourceCulture);
            }
        }
        
        public static string CheckNegotiation {
            get {
                return ResourceManager.GetString("CheckNegotiation", resourceCulture);
            }
        }
        
        public static string Comments {
            get {
                return ResourceManager.GetString("Comments", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteDocumentVersion {
            get {
                return ResourceManager.GetString("ConfirmDeleteDocumentVersion", resourceCulture);
            }
        }
        
        public static string CountBytes {
            get {
                return ResourceManager.GetString("CountBytes", resourceCulture);
            }
        }
        
        public static string CountKiloBytes {
            get {
                return ResourceManager.GetString("CountKiloBytes", resourceCulture);
            }
        }
        
        public static string CountMegaBytes {
            get {
                return ResourceManager.GetString("CountMegaBytes", resourceCulture);
            }
        }
        
        public static string Created {
            get {
                return ResourceManager.GetString("Created", resourceCulture);
            }
        }
        
        public static string CreateNewDocument {
            get {
                return ResourceManager.GetString("CreateNewDocument", resourceCulture);
            }
        }
        
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        public static string DeactivateVersion {
            get {
                return ResourceManager.GetString("DeactivateVersion", resourceCulture);
            }
        }
        
        public static string DeleteDocument {
            get {
                return ResourceManager.GetString("DeleteDocument", resourceCulture);
            }
        }
        
        public static string DeleteDocumentsArchivingActionInfoRecordQuestion {
            get {
                return ResourceManager.GetString("DeleteDocumentsArchivingActionInfoRecordQuestion", resourceCulture);
            }
        }
        
        public static string DeletionConfirmation {
            get {
                return ResourceManager.GetString("DeletionConfirmation", resourceCulture);
            }
        }
        
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        public static string DescriptionHeader {
            get {
                return ResourceManager.GetString("DescriptionHeader", resourceCulture);
            }
        }
        
        public static string Discuss {
            get {
                return ResourceManager.GetString("Discuss", resourceCulture);
            }
        }
        
        public static string Discussing {
            get {
                return ResourceManager.GetString("Discussing", resourceCulture);
            }
        }
        
        public static string Discussion {
            get {
                return ResourceManager.GetString("Discussion", resourceCulture);
            }
        }
        
        public static string DiscussMore {
            get {
                return ResourceManager.GetString("DiscussMore", resourceCulture);
            }
        }
        
        public static string DocDescriptionTooLong {
            get {
                return ResourceManager.GetString("DocDescriptionTooLong", resourceCulture);
            }
        }
        
        public static string DocIsBlocked {
            get {
                return ResourceManager.GetString("DocIsBlocked", resourceCulture);
            }
        }
        
        public static string DocNameCantBeEmpty {
            get {
                return ResourceManager.GetString("DocNameCantBeEmpty", resourceCulture);
            }
        }
        
        public static string DocNameHasIllegalChars {
            get {
                return ResourceManager.GetString("DocNameHasIllegalChars", resourceCulture);
            }
        }
        
        public static string DocNameTooLong {
            get {
                return ResourceManager.GetString("DocNameTooLong", resourceCulture);
            }
        }
        
        public static string Document {
            get {
                return ResourceManager.GetString("Document", resourceCulture);
            }
        }
        
        public static string DocumentActionsHeader {
            get {
                return ResourceManager.GetString("DocumentActionsHeader", resourceCulture);
            }
        }
        
        public static string DocumentContentNotFoundFormat {
            get {
                return ResourceManager.GetString("DocumentContentNotFoundFormat", resourceCulture);
            }
        }
        
        public static string DocumentDeletionErrorMessage {
            get {
                return ResourceManager.GetString("DocumentDeletionErrorMessage", resourceCulture);
            }
        }
        
        public static string DocumentFileIsEmpty {
            get {
                return ResourceManager.GetString("DocumentFileIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The resource key contains a dot, which cannot appear in a C# identifier, so the property
        /// name uses an underscore in its place. The string passed to GetString must keep the dot
        /// to match the entry.
        /// </summary>
        public static string DocumentRender_DocumentCreationErrorDocumentNotFound {
            get {
                return ResourceManager.GetString("DocumentRender.DocumentCreationErrorDocumentNotFound", resourceCulture);
            }
        }
        
        public static string Documents {
            get {
                return ResourceManager.GetString("Documents", resourceCulture);
            }
        }
        
        public static string DocumentsArchiving {
            get {
                return ResourceManager.GetString("DocumentsArchiving", resourceCulture);
            }
        }
        
        public static string DocumentsArchivingActionIsQueued {
            get {
                return ResourceManager.GetString("DocumentsArchivingActionIsQueued", resourceCulture);
            }
        }
        
        public static string DocumentsArchivingHelp {
            get {
                return ResourceManager.GetString("DocumentsArchivingHelp", resourceCulture);
            }
        }
        
        public static string DocumentsArchivingIsCancelled {
            get {
                return ResourceManager.GetString("DocumentsArchivingIsCancelled", resourceCulture);
            }
        }
        
        public static string DocumentsArchivingIsRunningCurrently {
            get {
                return ResourceManager.GetString("DocumentsArchivingIsRunningCurrently", resourceCulture);
            }
        }
        
        public static string DocumentsArchivingLeftTimeUnderEstimation {
            get {
                return ResourceManager.GetString("DocumentsArchivingLeftTimeUnderEstimation", resourceCulture);
            }
        }
        
        public static string DocumentsArchivingProcesses {
            get {
                return ResourceManager.GetString("DocumentsArchivingProcesses", resourceCulture);
            }
        }
        
        public static string DocumentsArchivingStatusColumnName {
            get {
                return ResourceManager.GetString("DocumentsArchivingStatusColumnName", resourceCulture);
            }
        }
        
        public static string DocumentsArchivingSuccessMessage {
            get {
                return ResourceManager.GetString("DocumentsArchivingSuccessMessage", resourceCulture);
            }
        }
        
        public static string DocumentsSavedSuccessfully {
            get {
                return ResourceManager.GetString("DocumentsSavedSuccessfully", resourceCulture);
            }
        }
        
        public static string DocumentsTypeFileManager {
            get {
                return ResourceManager.GetString("DocumentsTypeFileManager", resourceCulture);
            }
        }
        
        public static string DocumentsTypeShow {
            get {
                return ResourceManager.GetString("DocumentsTypeShow", resourceCulture);
            }
        }
        
        public static string DocumentsTypeTreeList {
            get {
                return ResourceManager.GetString("DocumentsTypeTreeList", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same dot-to-underscore mapping applies here and to the next property. Their keys
        /// share a dotted prefix in the resource data, and they are looked up by those dotted
        /// names, not by the property names.
        /// </summary>
        public static string DocumentTemplateRender_DocumentCreationErrorDocumentNotFound {
            get {
                return ResourceManager.GetString("DocumentTemplateRender.DocumentCreationErrorDocumentNotFound", resourceCulture);
            }
        }
        
        public static string DocumentTemplateRender_PlaceForDocName {
            get {
                return ResourceManager.GetString("DocumentTemplateRender.PlaceForDocName", resourceCulture);
            }
        }
        
        public static string DocumentVersionAcceptedIconTooltip {
            get {
                return ResourceManager.GetString("DocumentVersionAcceptedIconTooltip", resourceCulture);
            }
        }
        
        public static string DocumentVersionAuthorInfo {
            get {
                return ResourceManager.GetString("DocumentVersionAuthorInfo", resourceCulture);
            }
        }
        
        public static string DocumentVersionDateInfo {
            get {
                return ResourceManager.GetString("DocumentVersionDateInfo", resourceCulture);
            }
        }
        
        public static string DocumentVersionNegotiatedColumnTitle {
            get {
                return ResourceManager.GetString("DocumentVersionNegotiatedColumnTitle", resourceCulture);
            }
        }
        
        public static string DocumentVersionRejectedIconTooltip {
            get {
                return ResourceManager.GetString("DocumentVersionRejectedIconTooltip", resourceCulture);
            }
        }
        
        public static string DocumentWasDeleted {
            get {
                return ResourceManager.GetString("DocumentWasDeleted", resourceCulture);
            }
        }
        
        public static string Download {
            get {
                return ResourceManager.GetString("Download", resourceCulture);
            }
        }
        
        public static string DownloadFile {
            get {
                return ResourceManager.GetString("DownloadFile", resourceCulture);
            }
        }
        
        public static string DownloadFiles {
            get {
                return ResourceManager.GetString("DownloadFiles", resourceCulture);
            }
        }
        
        public static string DownloadLastVersion {
            get {
                return ResourceManager.GetString("DownloadLastVersion", resourceCulture);
            }
        }
        
        public static string DownloadLinkToNetFolder {
            get {
                return ResourceManager.GetString("DownloadLinkToNetFolder", resourceCulture);
            }
        }
        
        public static string DownloadSelectedFiles {
            get {
                return ResourceManager.GetString("DownloadSelectedFiles", resourceCulture);
            }
        }
        
        public static string DragAndDropFilesHere {
            get {
                return ResourceManager.GetString("DragAndDropFilesHere", resourceCulture);
            }
        }
        
        public static string DurationHhMmSs {
            get {
                return ResourceManager.GetString("DurationHhMmSs", resourceCulture);
            }
        }
        
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        public static string EditDocument {
            get {
                return ResourceManager.GetString("EditDocument", resourceCulture);
            }
        }
        
        public static string Editor {
            get {
                return ResourceManager.GetString("Editor", resourceCulture);
            }
        }
        
        public static string ErrorFilenameIsEmpty {
            get {
                return ResourceManager.GetString("ErrorFilenameIsEmpty", resourceCulture);
            }
        }
        
        public static string ErrorFullPathTooLong {
            get {
                return ResourceManager.GetString("ErrorFullPathTooLong", resourceCulture);
            }
        }
        
        public static string ErrorInDocumentNameMessage {
            get {
                return ResourceManager.GetString("ErrorInDocumentNameMessage", resourceCulture);
            }
        }
        
        public static string ErrorTooLongFolderName {
            get {
                return ResourceManager.GetString("ErrorTooLongFolderName", resourceCulture);
            }
        }
        
        public static string ErrorTooManyFiles {
            get {
                return ResourceManager.GetString("ErrorTooManyFiles", resourceCulture);
            }
        }
        
        public static string ErrorTotalFileSizeTooLarge {
            get {
                return ResourceManager.GetString("ErrorTotalFileSizeTooLarge", resourceCulture);
            }
        }
        
        public static string ErrorWhileRollback {
            get {
                return ResourceManager.GetString("ErrorWhileRollback", resourceCulture);
            }
        }
        
        public static string EstimatedTimeLeftForArchiving {
            get {
                return ResourceManager.GetString("EstimatedTimeLeftForArchiving", resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        public static string FileDescriptionTooLong {
            get {
                return ResourceManager.GetString("FileDescriptionTooLong", resourceCulture);
            }
        }
        
        public static string FileLinkIsEmpty {
            get {
                return ResourceManager.GetString("FileLinkIsEmpty", resourceCulture);
            }
        }
        
        public static string FileNotFoundFormatString {
            get {
                return ResourceManager.GetString("FileNotFoundFormatString", resourceCulture);
            }
        }
        
        public static string FileNotFoundOrEmpty {
            get {
                return ResourceManager.GetString("FileNotFoundOrEmpty", resourceCulture);
            }
        }
        
        public static string FilePath {
            get {
                return ResourceManager.GetString("FilePath", resourceCulture);
            }
        }
        
        public static string FileSizeShouldBe {
            get {
                return ResourceManager.GetString("FileSizeShouldBe", resourceCulture);
            }
        }
        
        public static string FilterString {
            get {
                return ResourceManager.GetString("FilterString", resourceCulture);
            }
        }
        
        public static string FirstName {
            get {
                return ResourceManager.GetString("FirstName", resourceCulture);
            }
        }
        
        public static string FTPLink {
            get {
                return ResourceManager.GetString("FTPLink", resourceCulture);
            }
        }
        
        public static string GivenDocUsedIn {
            get {
                return ResourceManager.GetString("GivenDocUsedIn", resourceCulture);
            }
        }
        
        public static string Identure {
            get {
                return ResourceManager.GetString("Identure", resourceCulture);
            }
        }
        
        public static string IncorrectURIFormat {
            get {
                return ResourceManager.GetString("IncorrectURIFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal is matched exactly, case included, against the resource entry. Changing
        /// its spelling here without changing the .resx entry makes the lookup miss, and the
        /// property then returns null. The property name can be renamed independently of the key,
        /// since only the literal reaches GetString.
        /// </summary>
        public static string IncrorectFileLinkUriFormat {
            get {
                return ResourceManager.GetString("IncrorectFileLinkUriFormat", resourceCulture);
            }
        }
        
        public static string IncrorectNetFolderUriFormat {
            get {
                return ResourceManager.GetString("IncrorectNetFolderUriFormat", resourceCulture);
            }
        }
        
        public static string InDirectory {
            get {
                return ResourceManager.GetString("InDirectory", resourceCulture);
            }
        }
        
        public static string InDiscussion {
            get {
                return ResourceManager.GetString("InDiscussion", resourceCulture);
            }
        }
        
        public static string InNegotiation {
            get {
                return ResourceManager.GetString("InNegotiation", resourceCulture);
            }
        }
        
        public static string InNegotiationComment {
            get {
                return ResourceManager.GetString("InNegotiationComment", resourceCulture);
            }
        }
        
        public static string InNegotiations {
            get {
                return ResourceManager.GetString("InNegotiations", resourceCulture);
            }
        }
        
        public static string InRequisitesOf {
            get {
                return ResourceManager.GetString("InRequisitesOf", resourceCulture);
            }
        }
        
        public static string InviteToSelectFile {
            get {
                return ResourceManager.GetString("InviteToSelectFile", resourceCulture);
            }
        }
        
        public static string LeaveComment {
            get {
                return ResourceManager.GetString("LeaveComment", resourceCulture);
            }
        }
        
        public static string LeftActionTimeHhMmSs {
            get {
                return ResourceManager.GetString("LeftActionTimeHhMmSs", resourceCulture);
            }
        }
        
        public static string LeftFilesToArchive {
            get {
                return ResourceManager.GetString("LeftFilesToArchive", resourceCulture);
            }
        }
        
        public static string MaxFileSizeMb {
            get {
                return ResourceManager.GetString("MaxFileSizeMb", resourceCulture);
            }
        }
        
        public static string ModifiedCatalogNameCatalog {
            get {
                return ResourceManager.GetString("ModifiedCatalogNameCatalog", resourceCulture);
            }
        }
        
        public static string ModifiedNameDocument {
            get {
                return ResourceManager.GetString("ModifiedNameDocument", resourceCulture);
            }
        }
        
        public static string ModifiedNewCatalog {
            get {
                return ResourceManager.GetString("ModifiedNewCatalog", resourceCulture);
            }
        }
        
        public static string ModifiedNewDocument {
            get {
                return ResourceManager.GetString("ModifiedNewDocument", resourceCulture);
            }
        }
        
        public static string MoreDetail {
            get {
                return ResourceManager.GetString("MoreDetail", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string NavigateTo {
            get {
                return ResourceManager.GetString("NavigateTo", resourceCulture);
            }
        }
        
        public static string NavigateToFtp {
            get {
                return ResourceManager.GetString("NavigateToFtp", resourceCulture);
            }
        }
        
        public static string Negotiate {
            get {
                return ResourceManager.GetString("Negotiate", resourceCulture);
            }
        }
        
        public static string NegotiateAction {
            get {
                return ResourceManager.GetString("NegotiateAction", resourceCulture);
            }
        }
        
        public static string Negotiations {
            get {
                return ResourceManager.GetString("Negotiations", resourceCulture);
            }
        }
        
        public static string NegotiationsWillBeDeleted {
            get {
                return ResourceManager.GetString("NegotiationsWillBeDeleted", resourceCulture);
            }
        }
        
        public static string NewDocument {
            get {
                return ResourceManager.GetString("NewDocument", resourceCulture);
            }
        }
        
        public static string NoDocumentsArchivingActionCurrently {
            get {
                return ResourceManager.GetString("NoDocumentsArchivingActionCurrently", resourceCulture);
            }
        }
        
        public static string OnSaveCmnManagerMethodUndefined {
            get {
                return ResourceManager.GetString("OnSaveCmnManagerMethodUndefined", resourceCulture);
            }
        }
        
        public static string OnSaveMethodUndefined {
            get {
                return ResourceManager.GetString("OnSaveMethodUndefined", resourceCulture);
            }
        }
        
        public static string OnSaveTransactionMethodUndefined {
            get {
                return ResourceManager.GetString("OnSaveTransactionMethodUndefined", resourceCulture);
            }
        }
        
        public static string PageFrom {
            get {
                return ResourceManager.GetString("PageFrom", resourceCulture);
            }
        }
        
        public static string Project {
            get {
                return ResourceManager.GetString("Project", resourceCulture);
            }
        }
        
        public static string RemoveVersion {
            get {
                return ResourceManager.GetString("RemoveVersion", resourceCulture);
            }
        }
        
        public static string RenameDocument {
            get {
                return ResourceManager.GetString("RenameDocument", resourceCulture);
            }
        }
        
        public static string ResponsiblePersonColumnName {
            get {
                return ResourceManager.GetString("ResponsiblePersonColumnName", resourceCulture);
            }
        }
        
        public static string ReturnToDiscussion {
            get {
                return ResourceManager.GetString("ReturnToDiscussion", resourceCulture);
            }
        }
        
        public static string ReturnToDocsList {
            get {
                return ResourceManager.GetString("ReturnToDocsList", resourceCulture);
            }
        }
        
        public static string ReturnToNegotiation {
            get {
                return ResourceManager.GetString("ReturnToNegotiation", resourceCulture);
            }
        }
        
        public static string ReturnToThisVersion {
            get {
                return ResourceManager.GetString("ReturnToThisVersion", resourceCulture);
            }
        }
        
        public static string RootFolderForDocumentsArchivingIsNotSet {
            get {
                return ResourceManager.GetString("RootFolderForDocumentsArchivingIsNotSet", resourceCulture);
            }
        }
        
        public static string SetFileLink {
            get {
                return ResourceManager.GetString("SetFileLink", resourceCulture);
            }
        }
        
        public static string SetNetFolderLink {
            get {
                return ResourceManager.GetString("SetNetFolderLink", resourceCulture);
            }
        }
        
        public static string ShowChildProjectsDocuments {
            get {
                return ResourceManager.GetString("ShowChildProjectsDocuments", resourceCulture);
            }
        }
        
        public static string Signed {
            get {
                return ResourceManager.GetString("Signed", resourceCulture);
            }
        }
        
        public static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        public static string StartTime {
            get {
                return ResourceManager.GetString("StartTime", resourceCulture);
            }
        }
        
        public static string TotalNumberFilesForArchive {
            get {
                return ResourceManager.GetString("TotalNumberFilesForArchive", resourceCulture);
            }
        }
        
        public static string TotalNumberFilesToArchive {
            get {
                return ResourceManager.GetString("TotalNumberFilesToArchive", resourceCulture);
            }
        }
        
        public static string TotalSizeFilesForArchive {
            get {
                return ResourceManager.GetString("TotalSizeFilesForArchive", resourceCulture);
            }
        }
        
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        public static string UpdateDocument {
            get {
                return ResourceManager.GetString("UpdateDocument", resourceCulture);
            }
        }
        
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        public static string VersionNumber {
            get {
                return ResourceManager.GetString("VersionNumber", resourceCulture);
            }
        }
        
        public static string VersionNumberSymbol {
            get {
                return ResourceManager.GetString("VersionNumberSymbol", resourceCulture);
            }
        }
        
        public static string Versions {
            get {
                return ResourceManager.GetString("Versions", resourceCulture);
            }
        }
        
        public static string ViewImageOnScreen {
            get {
                return ResourceManager.GetString("ViewImageOnScreen", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a fresh lookup rather than returning a stored value. Two reads of the
        /// same property can therefore give different text if Culture, or the thread's UI culture
        /// when Culture is null, changes between them.
        /// </summary>
        public static string ViewOnServer {
            get {
                return ResourceManager.GetString("ViewOnServer", resourceCulture);
            }
        }
    }
}
