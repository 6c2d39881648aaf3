namespace Resources {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DevExpress_Web_v17_2 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DevExpress_Web_v17_2() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVROLIN.Localizations.Resources.DevExpress_Web_v17_2", typeof(DevExpress_Web_v17_2).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        public static string ASPxperienceStringId_CallbackGenericErrorText {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.CallbackGenericErrorText", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_DataView_PagerPageSize {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.DataView_PagerPageSize", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_DataView_PagerRowPerPage {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.DataView_PagerRowPerPage", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_DataView_PagerSummaryAllPages {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.DataView_PagerSummaryAllPages", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_DataView_PagerSummaryFormat {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.DataView_PagerSummaryFormat", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_DataView_ShowMoreItemsText {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.DataView_ShowMoreItemsText", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_DataViewBase_EmptyDataText {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.DataViewBase_EmptyDataText", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_Cancel {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_Cancel", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_DeleteConfirm {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_DeleteConfirm", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorAccessProhibited {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorAccessProhibited", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorAlreadyExists {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorAlreadyExists", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorCloudAccessFailed {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorCloudAccessFailed", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorFileNotFound {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorFileNotFound", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorFolderNotFound {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorFolderNotFound", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorInvalidSymbols {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorInvalidSymbols", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorIO {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorIO", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorNameCannotBeEmpty", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorNoAccess {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorNoAccess", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorOther {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorOther", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorRootFolderNotSpecified {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorRootFolderNotSpecified", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorThumbnail {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorThumbnail", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorUploadSeveralFiles {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorUploadSeveralFiles", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorUsedByAnotherProcess {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorUsedByAnotherProcess", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_ErrorWrongExtension {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_ErrorWrongExtension", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_FileInfoTypeCaption_FileName {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_FileInfoTypeCaption_FileName", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_FileInfoTypeCaption_LastWriteTime {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_FileInfoTypeCaption_LastWriteTime", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_FileInfoTypeCaption_Size {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_FileInfoTypeCaption_Size", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_Filter {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_Filter", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_Folder {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_Folder", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_FolderBrowserPopupHeader {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_FolderBrowserPopupHeader", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_FolderLocked {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_FolderLocked", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_GridViewFilter_DateMonth {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_GridViewFilter_DateMonth", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_GridViewFilter_DateToday {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_GridViewFilter_DateToday", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_GridViewFilter_DateWeek {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_GridViewFilter_DateWeek", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_GridViewFilter_DateYear {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_GridViewFilter_DateYear", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_GridViewFilter_SizeEmpty {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_GridViewFilter_SizeEmpty", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_GridViewFilter_SizeGigantic {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_GridViewFilter_SizeGigantic", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_GridViewFilter_SizeHuge {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_GridViewFilter_SizeHuge", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_GridViewFilter_SizeLarge {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_GridViewFilter_SizeLarge", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_GridViewFilter_SizeMedium {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_GridViewFilter_SizeMedium", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_GridViewFilter_SizeSmall {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_GridViewFilter_SizeSmall", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_GridViewFilter_SizeTiny {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_GridViewFilter_SizeTiny", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_InformationUnitSymbol {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_InformationUnitSymbol", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_NewFolderName {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_NewFolderName", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_Ok {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_Ok", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_Path {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_Path", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_TbCopy {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_TbCopy", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_TbCreate {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_TbCreate", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_TbDelete {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_TbDelete", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_TbDownload {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_TbDownload", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_TbMove {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_TbMove", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_TbRefresh {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_TbRefresh", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_FileManager_TbRename {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.FileManager_TbRename", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_ImageZoom_HintText {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.ImageZoom_HintText", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Loading {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Loading", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_NewsControl_BackToTop {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.NewsControl_BackToTop", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_NewsControl_Page {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.NewsControl_Page", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Pager_All {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Pager_All", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Pager_First {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Pager_First", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Pager_Last {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Pager_Last", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Pager_Next {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Pager_Next", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Pager_PageSize {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Pager_PageSize", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Pager_PageSizeAllItem {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Pager_PageSizeAllItem", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Pager_Prev {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Pager_Prev", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Pager_SummaryAllPagesFormat {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Pager_SummaryAllPagesFormat", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Pager_SummaryEmptyText {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Pager_SummaryEmptyText", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Pager_SummaryFormat {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Pager_SummaryFormat", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_PopupControl_CloseButton {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.PopupControl_CloseButton", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_PopupControl_CollapseButton {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.PopupControl_CollapseButton", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_PopupControl_MaximizeButton {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.PopupControl_MaximizeButton", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_PopupControl_PinButton {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.PopupControl_PinButton", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_PopupControl_RefreshButton {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.PopupControl_RefreshButton", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_PopupControl_SizeGrip {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.PopupControl_SizeGrip", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_Ribbon_FileTabText {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.Ribbon_FileTabText", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_RoundPanel_CollapseButton {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.RoundPanel_CollapseButton", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_TitleIndex_BackToTop {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.TitleIndex_BackToTop", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_TitleIndex_FilterCaption {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.TitleIndex_FilterCaption", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_TitleIndex_FilterHint {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.TitleIndex_FilterHint", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_TitleIndex_NoData {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.TitleIndex_NoData", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_TreeView_AltCollapse {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.TreeView_AltCollapse", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_TreeView_AltExpand {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.TreeView_AltExpand", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_TreeView_AltLoading {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.TreeView_AltLoading", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_AccessDeniedError {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_AccessDeniedError", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_AddButton {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_AddButton", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_BrowseButton {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_BrowseButton", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_CancelButton {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_CancelButton", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_ClearFileListButtonToolTip {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_ClearFileListButtonToolTip", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_ClearFileSelectionButtonToolTip {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_ClearFileSelectionButtonToolTip", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_DropZone {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_DropZone", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_EnctypeError {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_EnctypeError", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_FileDoesNotExistError {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_FileDoesNotExistError", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_GeneralError {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_GeneralError", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_InvalidWindowsPath {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_InvalidWindowsPath", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_MaxSize {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_MaxSize", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_MultiSelection {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_MultiSelection", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_NotAllowedContentTypes {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_NotAllowedContentTypes", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_NotAllowedFileExtension {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_NotAllowedFileExtension", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_OperationTimeoutError {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_OperationTimeoutError", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_PlatformErrorText {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_PlatformErrorText", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_RemoveButton {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_RemoveButton", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_SelectedSeveralFiles {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_SelectedSeveralFiles", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_TooManyFilesError {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_TooManyFilesError", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_UnspecifiedError {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_UnspecifiedError", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_UploadButton {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_UploadButton", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_UploadModeNotSupported {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_UploadModeNotSupported", resourceCulture);
            }
        }
        public static string ASPxperienceStringId_UploadControl_UploadWasCanceledError {
            get {
                return ResourceManager.GetString("ASPxperienceStringId.UploadControl_UploadWasCanceledError", resourceCulture);
            }
        }
    }
}
