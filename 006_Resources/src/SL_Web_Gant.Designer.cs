namespace Resources {
    using System;
    
    
    /// <summary>
    ///   Класс ресурсов со строгой типизацией для поиска локализованных строк и прочего.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SL_Web_Gant {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Web_Gant() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVROLIN.Localizations.Resources.SL_Web_Gant", typeof(SL_Web_Gant).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурсов со строгой типизацией.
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

        public static string ActualPlan {
            get {
                return ResourceManager.GetString("ActualPlan", resourceCulture);
            }
        }
        
        public static string AddResource {
            get {
                return ResourceManager.GetString("AddResource", resourceCulture);
            }
        }
        
        public static string AddResourceShort {
            get {
                return ResourceManager.GetString("AddResourceShort", resourceCulture);
            }
        }
        
        public static string Alias {
            get {
                return ResourceManager.GetString("Alias", resourceCulture);
            }
        }
        
        public static string BaselinePlanAlreadyExistsError {
            get {
                return ResourceManager.GetString("BaselinePlanAlreadyExistsError", resourceCulture);
            }
        }
        
        public static string BaselinePlanCancelEditBaselinePlanButtonText {
            get {
                return ResourceManager.GetString("BaselinePlanCancelEditBaselinePlanButtonText", resourceCulture);
            }
        }
        
        public static string BaselinePlanColumnEndDateHeaderPrefix {
            get {
                return ResourceManager.GetString("BaselinePlanColumnEndDateHeaderPrefix", resourceCulture);
            }
        }
        
        public static string BaselinePlanColumnStartDateHeaderPrefix {
            get {
                return ResourceManager.GetString("BaselinePlanColumnStartDateHeaderPrefix", resourceCulture);
            }
        }
        
        public static string BaselinePlanCreateNewLabel {
            get {
                return ResourceManager.GetString("BaselinePlanCreateNewLabel", resourceCulture);
            }
        }
        
        public static string BaselinePlanCreateSuccessMessage {
            get {
                return ResourceManager.GetString("BaselinePlanCreateSuccessMessage", resourceCulture);
            }
        }
        
        public static string BaselinePlanDeleteActionButton {
            get {
                return ResourceManager.GetString("BaselinePlanDeleteActionButton", resourceCulture);
            }
        }
        
        public static string BaselinePlanDeleteConfirmation {
            get {
                return ResourceManager.GetString("BaselinePlanDeleteConfirmation", resourceCulture);
            }
        }
        
        public static string BaselinePlanDeleteSuccessMessage {
            get {
                return ResourceManager.GetString("BaselinePlanDeleteSuccessMessage", resourceCulture);
            }
        }
        
        public static string BaselinePlanEditActionButton {
            get {
                return ResourceManager.GetString("BaselinePlanEditActionButton", resourceCulture);
            }
        }
        
        public static string BaselinePlanEnterNewBaselinePlanName {
            get {
                return ResourceManager.GetString("BaselinePlanEnterNewBaselinePlanName", resourceCulture);
            }
        }
        
        public static string BaselinePlanNameCreateDateAndAuthor {
            get {
                return ResourceManager.GetString("BaselinePlanNameCreateDateAndAuthor", resourceCulture);
            }
        }
        
        public static string BaselinePlanNameCustomNameCreateDateAndAuthor {
            get {
                return ResourceManager.GetString("BaselinePlanNameCustomNameCreateDateAndAuthor", resourceCulture);
            }
        }
        
        public static string BaselinePlanNameIsEmptyError {
            get {
                return ResourceManager.GetString("BaselinePlanNameIsEmptyError", resourceCulture);
            }
        }
        
        public static string BaselinePlanNewBaselinePlanButtonSave {
            get {
                return ResourceManager.GetString("BaselinePlanNewBaselinePlanButtonSave", resourceCulture);
            }
        }
        
        public static string BaselinePlanRenameSuccessMessage {
            get {
                return ResourceManager.GetString("BaselinePlanRenameSuccessMessage", resourceCulture);
            }
        }
        
        public static string BaselinePlansGridTitle {
            get {
                return ResourceManager.GetString("BaselinePlansGridTitle", resourceCulture);
            }
        }
        
        public static string BaselinePlanShowBaselinePlans {
            get {
                return ResourceManager.GetString("BaselinePlanShowBaselinePlans", resourceCulture);
            }
        }
        
        public static string BaselinePlansWindowCloseButton {
            get {
                return ResourceManager.GetString("BaselinePlansWindowCloseButton", resourceCulture);
            }
        }
        
        public static string BaselinePlansWindowTitle {
            get {
                return ResourceManager.GetString("BaselinePlansWindowTitle", resourceCulture);
            }
        }
        
        public static string BaselinePlanUpdateBaselinePlanButtonText {
            get {
                return ResourceManager.GetString("BaselinePlanUpdateBaselinePlanButtonText", resourceCulture);
            }
        }
        
        public static string BasePlanBottomPlanLabel {
            get {
                return ResourceManager.GetString("BasePlanBottomPlanLabel", resourceCulture);
            }
        }
        
        public static string BasePlanSaveMessage {
            get {
                return ResourceManager.GetString("BasePlanSaveMessage", resourceCulture);
            }
        }
        
        public static string BasePlanTopPlanLabel {
            get {
                return ResourceManager.GetString("BasePlanTopPlanLabel", resourceCulture);
            }
        }
        
        public static string BryntumCultureCode {
            get {
                return ResourceManager.GetString("BryntumCultureCode", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CantAddDependencyError {
            get {
                return ResourceManager.GetString("CantAddDependencyError", resourceCulture);
            }
        }
        
        public static string CantAddProjectToThatParentError {
            get {
                return ResourceManager.GetString("CantAddProjectToThatParentError", resourceCulture);
            }
        }
        
        public static string CantDelegateProjectError {
            get {
                return ResourceManager.GetString("CantDelegateProjectError", resourceCulture);
            }
        }
        
        public static string CantDelegateRootProjectTemplateError {
            get {
                return ResourceManager.GetString("CantDelegateRootProjectTemplateError", resourceCulture);
            }
        }
        
        public static string CantDeleteApprovedProjectError {
            get {
                return ResourceManager.GetString("CantDeleteApprovedProjectError", resourceCulture);
            }
        }
        
        public static string CantDeleteNonexistentProjectError {
            get {
                return ResourceManager.GetString("CantDeleteNonexistentProjectError", resourceCulture);
            }
        }
        
        public static string CantDeleteProjectError {
            get {
                return ResourceManager.GetString("CantDeleteProjectError", resourceCulture);
            }
        }
        
        public static string CantEditProjectActualDatesError {
            get {
                return ResourceManager.GetString("CantEditProjectActualDatesError", resourceCulture);
            }
        }
        
        public static string CantEditProjectCalendar {
            get {
                return ResourceManager.GetString("CantEditProjectCalendar", resourceCulture);
            }
        }
        
        public static string CantEditProjectCostsError {
            get {
                return ResourceManager.GetString("CantEditProjectCostsError", resourceCulture);
            }
        }
        
        public static string CantEditProjectError {
            get {
                return ResourceManager.GetString("CantEditProjectError", resourceCulture);
            }
        }
        
        public static string CantEditProjectOrChildsPlannedDatesError {
            get {
                return ResourceManager.GetString("CantEditProjectOrChildsPlannedDatesError", resourceCulture);
            }
        }
        
        public static string CantEditProjectParentError {
            get {
                return ResourceManager.GetString("CantEditProjectParentError", resourceCulture);
            }
        }
        
        public static string CantEditProjectPlannedDatesError {
            get {
                return ResourceManager.GetString("CantEditProjectPlannedDatesError", resourceCulture);
            }
        }
        
        public static string CantFindNewParentProjectError {
            get {
                return ResourceManager.GetString("CantFindNewParentProjectError", resourceCulture);
            }
        }
        
        public static string ChooseExecutor {
            get {
                return ResourceManager.GetString("ChooseExecutor", resourceCulture);
            }
        }
        
        public static string ChooseResources {
            get {
                return ResourceManager.GetString("ChooseResources", resourceCulture);
            }
        }
        
        public static string ClearSorting {
            get {
                return ResourceManager.GetString("ClearSorting", resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        public static string CloseFullScreen {
            get {
                return ResourceManager.GetString("CloseFullScreen", resourceCulture);
            }
        }
        
        public static string CollapseAllProjects {
            get {
                return ResourceManager.GetString("CollapseAllProjects", resourceCulture);
            }
        }
        
        public static string CollapseAllProjectsTooltip {
            get {
                return ResourceManager.GetString("CollapseAllProjectsTooltip", resourceCulture);
            }
        }
        
        public static string ColumnActualEndDate {
            get {
                return ResourceManager.GetString("ColumnActualEndDate", resourceCulture);
            }
        }
        
        public static string ColumnActualOrForecastEndDate {
            get {
                return ResourceManager.GetString("ColumnActualOrForecastEndDate", resourceCulture);
            }
        }
        
        public static string ColumnActualOrForecastStartDate {
            get {
                return ResourceManager.GetString("ColumnActualOrForecastStartDate", resourceCulture);
            }
        }
        
        public static string ColumnActualStartDate {
            get {
                return ResourceManager.GetString("ColumnActualStartDate", resourceCulture);
            }
        }
        
        public static string ColumnCalendar {
            get {
                return ResourceManager.GetString("ColumnCalendar", resourceCulture);
            }
        }
        
        public static string ColumnCost {
            get {
                return ResourceManager.GetString("ColumnCost", resourceCulture);
            }
        }
        
        public static string ColumnDuration {
            get {
                return ResourceManager.GetString("ColumnDuration", resourceCulture);
            }
        }
        
        public static string ColumnEndDate {
            get {
                return ResourceManager.GetString("ColumnEndDate", resourceCulture);
            }
        }
        
        public static string ColumnForecastEndDate {
            get {
                return ResourceManager.GetString("ColumnForecastEndDate", resourceCulture);
            }
        }
        
        public static string ColumnForecastStartDate {
            get {
                return ResourceManager.GetString("ColumnForecastStartDate", resourceCulture);
            }
        }
        
        public static string ColumnIgnorePercentComplete {
            get {
                return ResourceManager.GetString("ColumnIgnorePercentComplete", resourceCulture);
            }
        }
        
        public static string ColumnPercentDone {
            get {
                return ResourceManager.GetString("ColumnPercentDone", resourceCulture);
            }
        }
        
        public static string ColumnProjectName {
            get {
                return ResourceManager.GetString("ColumnProjectName", resourceCulture);
            }
        }
        
        public static string ColumnResourceAssignment {
            get {
                return ResourceManager.GetString("ColumnResourceAssignment", resourceCulture);
            }
        }
        
        public static string ColumnResourceName {
            get {
                return ResourceManager.GetString("ColumnResourceName", resourceCulture);
            }
        }
        
        public static string ColumnResponsible {
            get {
                return ResourceManager.GetString("ColumnResponsible", resourceCulture);
            }
        }
        
        public static string ColumnStartDate {
            get {
                return ResourceManager.GetString("ColumnStartDate", resourceCulture);
            }
        }
        
        public static string ColumnState {
            get {
                return ResourceManager.GetString("ColumnState", resourceCulture);
            }
        }
        
        public static string CommaIfCondition {
            get {
                return ResourceManager.GetString("CommaIfCondition", resourceCulture);
            }
        }
        
        public static string CreateProject {
            get {
                return ResourceManager.GetString("CreateProject", resourceCulture);
            }
        }
        
        public static string Currency {
            get {
                return ResourceManager.GetString("Currency", resourceCulture);
            }
        }
        
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        public static string DatesViewWarning {
            get {
                return ResourceManager.GetString("DatesViewWarning", resourceCulture);
            }
        }
        
        public static string DateTime {
            get {
                return ResourceManager.GetString("DateTime", resourceCulture);
            }
        }
        
        public static string DayAndWeekPreset {
            get {
                return ResourceManager.GetString("DayAndWeekPreset", resourceCulture);
            }
        }
        
        public static string DeleteChildTaskConstraints {
            get {
                return ResourceManager.GetString("DeleteChildTaskConstraints", resourceCulture);
            }
        }
        
        public static string DeleteDependency {
            get {
                return ResourceManager.GetString("DeleteDependency", resourceCulture);
            }
        }
        
        public static string DeleteOperationCanceledError {
            get {
                return ResourceManager.GetString("DeleteOperationCanceledError", resourceCulture);
            }
        }
        
        public static string DeleteParentTaskConstraints {
            get {
                return ResourceManager.GetString("DeleteParentTaskConstraints", resourceCulture);
            }
        }
        
        public static string DeleteProject {
            get {
                return ResourceManager.GetString("DeleteProject", resourceCulture);
            }
        }
        
        public static string DifferentTasksLevelErrorMessage {
            get {
                return ResourceManager.GetString("DifferentTasksLevelErrorMessage", resourceCulture);
            }
        }
        
        public static string DoYouWantDeleteMultipleProjectPopupMessage {
            get {
                return ResourceManager.GetString("DoYouWantDeleteMultipleProjectPopupMessage", resourceCulture);
            }
        }
        
        public static string DoYouWantDeleteProjectPopupMessage {
            get {
                return ResourceManager.GetString("DoYouWantDeleteProjectPopupMessage", resourceCulture);
            }
        }
        
        public static string DurationIsInvalid {
            get {
                return ResourceManager.GetString("DurationIsInvalid", resourceCulture);
            }
        }
        
        public static string EnterCondition {
            get {
                return ResourceManager.GetString("EnterCondition", resourceCulture);
            }
        }
        
        public static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }
        
        public static string ExecuteForAllProjectConflicts {
            get {
                return ResourceManager.GetString("ExecuteForAllProjectConflicts", resourceCulture);
            }
        }
        
        public static string ExpandAllProjects {
            get {
                return ResourceManager.GetString("ExpandAllProjects", resourceCulture);
            }
        }
        
        public static string ExpandAllProjectsTooltip {
            get {
                return ResourceManager.GetString("ExpandAllProjectsTooltip", resourceCulture);
            }
        }
        
        public static string ExpandProjectsToLevel {
            get {
                return ResourceManager.GetString("ExpandProjectsToLevel", resourceCulture);
            }
        }
        
        public static string ExpandProjectsToLevelTooltip {
            get {
                return ResourceManager.GetString("ExpandProjectsToLevelTooltip", resourceCulture);
            }
        }
        
        public static string exportMessage {
            get {
                return ResourceManager.GetString("exportMessage", resourceCulture);
            }
        }
        
        public static string ExportToPdf {
            get {
                return ResourceManager.GetString("ExportToPdf", resourceCulture);
            }
        }
        
        public static string ExportToPng {
            get {
                return ResourceManager.GetString("ExportToPng", resourceCulture);
            }
        }
        
        public static string ExportToXls {
            get {
                return ResourceManager.GetString("ExportToXls", resourceCulture);
            }
        }
        
        public static string FactForecast {
            get {
                return ResourceManager.GetString("FactForecast", resourceCulture);
            }
        }
        
        public static string FieldName {
            get {
                return ResourceManager.GetString("FieldName", resourceCulture);
            }
        }
        
        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        public static string FilterResourceGroupDefault {
            get {
                return ResourceManager.GetString("FilterResourceGroupDefault", resourceCulture);
            }
        }
        
        public static string Find {
            get {
                return ResourceManager.GetString("Find", resourceCulture);
            }
        }
        
        public static string FinishEditingWarning {
            get {
                return ResourceManager.GetString("FinishEditingWarning", resourceCulture);
            }
        }
        
        public static string Format {
            get {
                return ResourceManager.GetString("Format", resourceCulture);
            }
        }
        
        public static string GantSettings {
            get {
                return ResourceManager.GetString("GantSettings", resourceCulture);
            }
        }
        
        public static string Gantt {
            get {
                return ResourceManager.GetString("Gantt", resourceCulture);
            }
        }
        
        public static string GanttPanelHeader {
            get {
                return ResourceManager.GetString("GanttPanelHeader", resourceCulture);
            }
        }
        
        public static string GanttProjectName {
            get {
                return ResourceManager.GetString("GanttProjectName", resourceCulture);
            }
        }
        
        public static string GantVisualSettings {
            get {
                return ResourceManager.GetString("GantVisualSettings", resourceCulture);
            }
        }
        
        public static string GivenNameWillBeDisplayedInGant {
            get {
                return ResourceManager.GetString("GivenNameWillBeDisplayedInGant", resourceCulture);
            }
        }
        
        public static string GotoNow {
            get {
                return ResourceManager.GetString("GotoNow", resourceCulture);
            }
        }
        
        public static string GotoProject {
            get {
                return ResourceManager.GetString("GotoProject", resourceCulture);
            }
        }
        
        public static string GotoTaskGantt {
            get {
                return ResourceManager.GetString("GotoTaskGantt", resourceCulture);
            }
        }
        
        public static string HasChangesPopupMessage {
            get {
                return ResourceManager.GetString("HasChangesPopupMessage", resourceCulture);
            }
        }
        
        public static string HideCompletedTasks {
            get {
                return ResourceManager.GetString("HideCompletedTasks", resourceCulture);
            }
        }
        
        public static string HistogramPanelHeader {
            get {
                return ResourceManager.GetString("HistogramPanelHeader", resourceCulture);
            }
        }
        
        public static string HowToManageResources {
            get {
                return ResourceManager.GetString("HowToManageResources", resourceCulture);
            }
        }
        
        public static string HowToPlanProject {
            get {
                return ResourceManager.GetString("HowToPlanProject", resourceCulture);
            }
        }
        
        public static string HowToSaveSettings {
            get {
                return ResourceManager.GetString("HowToSaveSettings", resourceCulture);
            }
        }
        
        public static string IncorrectDatesDialogMsg1 {
            get {
                return ResourceManager.GetString("IncorrectDatesDialogMsg1", resourceCulture);
            }
        }
        
        public static string IncorrectDatesDialogMsg2 {
            get {
                return ResourceManager.GetString("IncorrectDatesDialogMsg2", resourceCulture);
            }
        }
        
        public static string IndentDependencyConstraint {
            get {
                return ResourceManager.GetString("IndentDependencyConstraint", resourceCulture);
            }
        }
        
        public static string Indicator {
            get {
                return ResourceManager.GetString("Indicator", resourceCulture);
            }
        }
        
        public static string InProject_ProjectName_Error {
            get {
                return ResourceManager.GetString("InProject_ProjectName_Error", resourceCulture);
            }
        }
        
        public static string InvalidSessionErrorMessage {
            get {
                return ResourceManager.GetString("InvalidSessionErrorMessage", resourceCulture);
            }
        }
        
        public static string LinqColumnsSettings {
            get {
                return ResourceManager.GetString("LinqColumnsSettings", resourceCulture);
            }
        }
        
        public static string LinqColumnsSettingsName {
            get {
                return ResourceManager.GetString("LinqColumnsSettingsName", resourceCulture);
            }
        }
        
        public static string MakeLogicalExpressionUsingSpecificSymbols {
            get {
                return ResourceManager.GetString("MakeLogicalExpressionUsingSpecificSymbols", resourceCulture);
            }
        }
        
        public static string menuItemDeleteTask {
            get {
                return ResourceManager.GetString("menuItemDeleteTask", resourceCulture);
            }
        }
        
        public static string MenuItemOpenCard {
            get {
                return ResourceManager.GetString("MenuItemOpenCard", resourceCulture);
            }
        }
        
        public static string menuItemSelectCalendar {
            get {
                return ResourceManager.GetString("menuItemSelectCalendar", resourceCulture);
            }
        }
        
        public static string MonthAndQuarterPreset {
            get {
                return ResourceManager.GetString("MonthAndQuarterPreset", resourceCulture);
            }
        }
        
        public static string MoveProjectDown {
            get {
                return ResourceManager.GetString("MoveProjectDown", resourceCulture);
            }
        }
        
        public static string MoveProjectLeft {
            get {
                return ResourceManager.GetString("MoveProjectLeft", resourceCulture);
            }
        }
        
        public static string MoveProjectNotStartedTasks {
            get {
                return ResourceManager.GetString("MoveProjectNotStartedTasks", resourceCulture);
            }
        }
        
        public static string MoveProjectRight {
            get {
                return ResourceManager.GetString("MoveProjectRight", resourceCulture);
            }
        }
        
        public static string MoveProjectUp {
            get {
                return ResourceManager.GetString("MoveProjectUp", resourceCulture);
            }
        }
        
        public static string NamesOfProjects {
            get {
                return ResourceManager.GetString("NamesOfProjects", resourceCulture);
            }
        }
        
        public static string NamesOfTasks {
            get {
                return ResourceManager.GetString("NamesOfTasks", resourceCulture);
            }
        }
        
        public static string NewParentRelationshipError {
            get {
                return ResourceManager.GetString("NewParentRelationshipError", resourceCulture);
            }
        }
        
        public static string NewProjectName {
            get {
                return ResourceManager.GetString("NewProjectName", resourceCulture);
            }
        }
        
        public static string NoDataSourceWithObjectIdColumn {
            get {
                return ResourceManager.GetString("NoDataSourceWithObjectIdColumn", resourceCulture);
            }
        }
        
        public static string NotAllowedChildProjectTypeErrorMessage {
            get {
                return ResourceManager.GetString("NotAllowedChildProjectTypeErrorMessage", resourceCulture);
            }
        }
        
        public static string NotAllowEditBaselinePlanWarningMessage {
            get {
                return ResourceManager.GetString("NotAllowEditBaselinePlanWarningMessage", resourceCulture);
            }
        }
        
        public static string NotExistParentProjectError {
            get {
                return ResourceManager.GetString("NotExistParentProjectError", resourceCulture);
            }
        }
        
        public static string NotFindProjectError {
            get {
                return ResourceManager.GetString("NotFindProjectError", resourceCulture);
            }
        }
        
        public static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        public static string OfProjects {
            get {
                return ResourceManager.GetString("OfProjects", resourceCulture);
            }
        }
        
        public static string OfStates {
            get {
                return ResourceManager.GetString("OfStates", resourceCulture);
            }
        }
        
        public static string OperationalPlan {
            get {
                return ResourceManager.GetString("OperationalPlan", resourceCulture);
            }
        }
        
        public static string ParentDatesConflictMessage {
            get {
                return ResourceManager.GetString("ParentDatesConflictMessage", resourceCulture);
            }
        }
        
        public static string ParentDatesDependencyConflictMessage {
            get {
                return ResourceManager.GetString("ParentDatesDependencyConflictMessage", resourceCulture);
            }
        }
        
        public static string PayAttention {
            get {
                return ResourceManager.GetString("PayAttention", resourceCulture);
            }
        }
        
        public static string Percent {
            get {
                return ResourceManager.GetString("Percent", resourceCulture);
            }
        }
        
        public static string PlanDatesConflict {
            get {
                return ResourceManager.GetString("PlanDatesConflict", resourceCulture);
            }
        }
        
        public static string PrintButton {
            get {
                return ResourceManager.GetString("PrintButton", resourceCulture);
            }
        }
        
        public static string ProjectCodeColumn {
            get {
                return ResourceManager.GetString("ProjectCodeColumn", resourceCulture);
            }
        }
        
        public static string ProjectHavntParameterError {
            get {
                return ResourceManager.GetString("ProjectHavntParameterError", resourceCulture);
            }
        }
        
        public static string ProjectNameRequiredWarningMessage {
            get {
                return ResourceManager.GetString("ProjectNameRequiredWarningMessage", resourceCulture);
            }
        }
        
        public static string ProjectShiftError {
            get {
                return ResourceManager.GetString("ProjectShiftError", resourceCulture);
            }
        }
        
        public static string QuarterAndYearPreset {
            get {
                return ResourceManager.GetString("QuarterAndYearPreset", resourceCulture);
            }
        }
        
        public static string QuarterDateTimeScaleHeader {
            get {
                return ResourceManager.GetString("QuarterDateTimeScaleHeader", resourceCulture);
            }
        }
        
        public static string ResetSettings {
            get {
                return ResourceManager.GetString("ResetSettings", resourceCulture);
            }
        }
        
        public static string RootProjectCantBeDeleteWarningMessage {
            get {
                return ResourceManager.GetString("RootProjectCantBeDeleteWarningMessage", resourceCulture);
            }
        }
        
        public static string SaveChanges {
            get {
                return ResourceManager.GetString("SaveChanges", resourceCulture);
            }
        }
        
        public static string SaveChangesSuccessMessage {
            get {
                return ResourceManager.GetString("SaveChangesSuccessMessage", resourceCulture);
            }
        }
        
        public static string SaveSettings {
            get {
                return ResourceManager.GetString("SaveSettings", resourceCulture);
            }
        }
        
        public static string SaveViewBtnClose {
            get {
                return ResourceManager.GetString("SaveViewBtnClose", resourceCulture);
            }
        }
        
        public static string SaveViewBtnSave {
            get {
                return ResourceManager.GetString("SaveViewBtnSave", resourceCulture);
            }
        }
        
        public static string SaveViewForAllProjects {
            get {
                return ResourceManager.GetString("SaveViewForAllProjects", resourceCulture);
            }
        }
        
        public static string SaveViewForAllProjectsDescription {
            get {
                return ResourceManager.GetString("SaveViewForAllProjectsDescription", resourceCulture);
            }
        }
        
        public static string SaveViewForAllProjectTypes {
            get {
                return ResourceManager.GetString("SaveViewForAllProjectTypes", resourceCulture);
            }
        }
        
        public static string SaveViewForAllProjectTypesDescription {
            get {
                return ResourceManager.GetString("SaveViewForAllProjectTypesDescription", resourceCulture);
            }
        }
        
        public static string SaveViewIndividual {
            get {
                return ResourceManager.GetString("SaveViewIndividual", resourceCulture);
            }
        }
        
        public static string SaveViewIndividualDescription {
            get {
                return ResourceManager.GetString("SaveViewIndividualDescription", resourceCulture);
            }
        }
        
        public static string SaveViewTitle {
            get {
                return ResourceManager.GetString("SaveViewTitle", resourceCulture);
            }
        }
        
        public static string SaveViewWhenOpen {
            get {
                return ResourceManager.GetString("SaveViewWhenOpen", resourceCulture);
            }
        }
        
        public static string ScaleSliderLabel {
            get {
                return ResourceManager.GetString("ScaleSliderLabel", resourceCulture);
            }
        }
        
        public static string SchedulePanelHeader {
            get {
                return ResourceManager.GetString("SchedulePanelHeader", resourceCulture);
            }
        }
        
        public static string SchedulePlanPanelHeader {
            get {
                return ResourceManager.GetString("SchedulePlanPanelHeader", resourceCulture);
            }
        }
        
        public static string SecondDataSourceNameError {
            get {
                return ResourceManager.GetString("SecondDataSourceNameError", resourceCulture);
            }
        }
        
        public static string SemiboldParentObjects {
            get {
                return ResourceManager.GetString("SemiboldParentObjects", resourceCulture);
            }
        }
        
        public static string SenchaCultureCode {
            get {
                return ResourceManager.GetString("SenchaCultureCode", resourceCulture);
            }
        }
        
        public static string serverError {
            get {
                return ResourceManager.GetString("serverError", resourceCulture);
            }
        }
        
        public static string SetCalendarDialogDontShowMore {
            get {
                return ResourceManager.GetString("SetCalendarDialogDontShowMore", resourceCulture);
            }
        }
        
        public static string SetCalendarDialogHeader {
            get {
                return ResourceManager.GetString("SetCalendarDialogHeader", resourceCulture);
            }
        }
        
        public static string SetCalendarDialogHeaderSmall {
            get {
                return ResourceManager.GetString("SetCalendarDialogHeaderSmall", resourceCulture);
            }
        }
        
        public static string SetCalendarDialogMessagePart1 {
            get {
                return ResourceManager.GetString("SetCalendarDialogMessagePart1", resourceCulture);
            }
        }
        
        public static string SetCalendarDialogMessagePart2 {
            get {
                return ResourceManager.GetString("SetCalendarDialogMessagePart2", resourceCulture);
            }
        }
        
        public static string SetCalendarDialogTitle {
            get {
                return ResourceManager.GetString("SetCalendarDialogTitle", resourceCulture);
            }
        }
        
        public static string settingsChange {
            get {
                return ResourceManager.GetString("settingsChange", resourceCulture);
            }
        }
        
        public static string settingsChangedMessage {
            get {
                return ResourceManager.GetString("settingsChangedMessage", resourceCulture);
            }
        }
        
        public static string settingsReset {
            get {
                return ResourceManager.GetString("settingsReset", resourceCulture);
            }
        }
        
        public static string settingsResetedMessage {
            get {
                return ResourceManager.GetString("settingsResetedMessage", resourceCulture);
            }
        }
        
        public static string settingsSaved {
            get {
                return ResourceManager.GetString("settingsSaved", resourceCulture);
            }
        }
        
        public static string ShowColor {
            get {
                return ResourceManager.GetString("ShowColor", resourceCulture);
            }
        }
        
        public static string ShowCriticalPath {
            get {
                return ResourceManager.GetString("ShowCriticalPath", resourceCulture);
            }
        }
        
        public static string ShowFullScreen {
            get {
                return ResourceManager.GetString("ShowFullScreen", resourceCulture);
            }
        }
        
        public static string ShowInGant {
            get {
                return ResourceManager.GetString("ShowInGant", resourceCulture);
            }
        }
        
        public static string ShowProjectTaskNames {
            get {
                return ResourceManager.GetString("ShowProjectTaskNames", resourceCulture);
            }
        }
        
        public static string SomeChildNotCompatibleWithNewParent {
            get {
                return ResourceManager.GetString("SomeChildNotCompatibleWithNewParent", resourceCulture);
            }
        }
        
        public static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        public static string ToolbarBasePlanPanelHeader {
            get {
                return ResourceManager.GetString("ToolbarBasePlanPanelHeader", resourceCulture);
            }
        }
        
        public static string ToolbarEditPanelHeader {
            get {
                return ResourceManager.GetString("ToolbarEditPanelHeader", resourceCulture);
            }
        }
        
        public static string ToolbarFiltersPanelHeader {
            get {
                return ResourceManager.GetString("ToolbarFiltersPanelHeader", resourceCulture);
            }
        }
        
        public static string ToolbarPrintPanelHeader {
            get {
                return ResourceManager.GetString("ToolbarPrintPanelHeader", resourceCulture);
            }
        }
        
        public static string ToolbarViewPanelHeader {
            get {
                return ResourceManager.GetString("ToolbarViewPanelHeader", resourceCulture);
            }
        }
        
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        public static string UndoLastAction {
            get {
                return ResourceManager.GetString("UndoLastAction", resourceCulture);
            }
        }
        
        public static string UnhandledErrorMessage {
            get {
                return ResourceManager.GetString("UnhandledErrorMessage", resourceCulture);
            }
        }
        
        public static string UnsupportedChildProjectTypeError {
            get {
                return ResourceManager.GetString("UnsupportedChildProjectTypeError", resourceCulture);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string WeekAndMonthPreset {
            get {
                return ResourceManager.GetString("WeekAndMonthPreset", resourceCulture);
            }
        }
        
        public static string YearPreset {
            get {
                return ResourceManager.GetString("YearPreset", resourceCulture);
            }
        }
    }
}
