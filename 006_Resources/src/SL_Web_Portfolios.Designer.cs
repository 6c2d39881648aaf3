namespace Resources {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class SL_Web_Portfolios {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Web_Portfolios() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVROLIN.Localizations.Resources.SL_Web_Portfolios", typeof(SL_Web_Portfolios).Assembly);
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
        
        public static string AddToAutoPortfolio {
            get {
                return ResourceManager.GetString("AddToAutoPortfolio", resourceCulture);
            }
        }
        
        public static string AddToManaulPortfolio {
            get {
                return ResourceManager.GetString("AddToManaulPortfolio", resourceCulture);
            }
        }
        
        public static string Auto {
            get {
                return ResourceManager.GetString("Auto", resourceCulture);
            }
        }
        
        public static string AutoPortfolio {
            get {
                return ResourceManager.GetString("AutoPortfolio", resourceCulture);
            }
        }
        
        public static string AvailableProjects {
            get {
                return ResourceManager.GetString("AvailableProjects", resourceCulture);
            }
        }
        
        public static string BackToPortfoliosList {
            get {
                return ResourceManager.GetString("BackToPortfoliosList", resourceCulture);
            }
        }
        
        public static string Choice {
            get {
                return ResourceManager.GetString("Choice", resourceCulture);
            }
        }
        
        public static string ChooseProject {
            get {
                return ResourceManager.GetString("ChooseProject", resourceCulture);
            }
        }
        
        public static string ConvertToManual {
            get {
                return ResourceManager.GetString("ConvertToManual", resourceCulture);
            }
        }
        
        public static string CountOfProjects {
            get {
                return ResourceManager.GetString("CountOfProjects", resourceCulture);
            }
        }
        
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        public static string DeleteFromList {
            get {
                return ResourceManager.GetString("DeleteFromList", resourceCulture);
            }
        }
        
        public static string DeletePortfolio {
            get {
                return ResourceManager.GetString("DeletePortfolio", resourceCulture);
            }
        }
        
        public static string EndDateFilter {
            get {
                return ResourceManager.GetString("EndDateFilter", resourceCulture);
            }
        }
        
        public static string ExcludeProjectsCompletedBefore {
            get {
                return ResourceManager.GetString("ExcludeProjectsCompletedBefore", resourceCulture);
            }
        }
        
        public static string Executor {
            get {
                return ResourceManager.GetString("Executor", resourceCulture);
            }
        }
        
        public static string ExecutorShort {
            get {
                return ResourceManager.GetString("ExecutorShort", resourceCulture);
            }
        }
        
        public static string ExpandAllNodes {
            get {
                return ResourceManager.GetString("ExpandAllNodes", resourceCulture);
            }
        }
        
        public static string FoldAllNodes {
            get {
                return ResourceManager.GetString("FoldAllNodes", resourceCulture);
            }
        }
        
        public static string Manual {
            get {
                return ResourceManager.GetString("Manual", resourceCulture);
            }
        }
        
        public static string Member {
            get {
                return ResourceManager.GetString("Member", resourceCulture);
            }
        }
        
        public static string MemberShort {
            get {
                return ResourceManager.GetString("MemberShort", resourceCulture);
            }
        }
        
        public static string ModifiedNewName {
            get {
                return ResourceManager.GetString("ModifiedNewName", resourceCulture);
            }
        }
        
        public static string MonthAgo {
            get {
                return ResourceManager.GetString("MonthAgo", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string NewReview {
            get {
                return ResourceManager.GetString("NewReview", resourceCulture);
            }
        }
        
        public static string NoLinkedRequisites {
            get {
                return ResourceManager.GetString("NoLinkedRequisites", resourceCulture);
            }
        }
        
        public static string Owner {
            get {
                return ResourceManager.GetString("Owner", resourceCulture);
            }
        }
        
        public static string OwnerShort {
            get {
                return ResourceManager.GetString("OwnerShort", resourceCulture);
            }
        }
        
        public static string PortfolioDeletionConfirmation {
            get {
                return ResourceManager.GetString("PortfolioDeletionConfirmation", resourceCulture);
            }
        }
        
        public static string PortfolioInfo {
            get {
                return ResourceManager.GetString("PortfolioInfo", resourceCulture);
            }
        }
        
        public static string PortfolioLow {
            get {
                return ResourceManager.GetString("PortfolioLow", resourceCulture);
            }
        }
        
        public static string PortfolioMustHaveName {
            get {
                return ResourceManager.GetString("PortfolioMustHaveName", resourceCulture);
            }
        }
        
        public static string PortfolioProjectDeletionConfirmation {
            get {
                return ResourceManager.GetString("PortfolioProjectDeletionConfirmation", resourceCulture);
            }
        }
        
        public static string PortfolioProjectList {
            get {
                return ResourceManager.GetString("PortfolioProjectList", resourceCulture);
            }
        }
        
        public static string PortfolioProjects {
            get {
                return ResourceManager.GetString("PortfolioProjects", resourceCulture);
            }
        }
        
        public static string PortfolioProjectsListBr {
            get {
                return ResourceManager.GetString("PortfolioProjectsListBr", resourceCulture);
            }
        }
        
        public static string PortfoliosList {
            get {
                return ResourceManager.GetString("PortfoliosList", resourceCulture);
            }
        }
        
        public static string PortfolioType {
            get {
                return ResourceManager.GetString("PortfolioType", resourceCulture);
            }
        }
        
        public static string Project {
            get {
                return ResourceManager.GetString("Project", resourceCulture);
            }
        }
        
        public static string ProjectsChoiceForPortfolio {
            get {
                return ResourceManager.GetString("ProjectsChoiceForPortfolio", resourceCulture);
            }
        }
        
        public static string ProjectsStatuses {
            get {
                return ResourceManager.GetString("ProjectsStatuses", resourceCulture);
            }
        }
        
        public static string ProjectType {
            get {
                return ResourceManager.GetString("ProjectType", resourceCulture);
            }
        }
        
        public static string ProjectTypesListBr {
            get {
                return ResourceManager.GetString("ProjectTypesListBr", resourceCulture);
            }
        }
        
        public static string RecordSelectParametersTitle {
            get {
                return ResourceManager.GetString("RecordSelectParametersTitle", resourceCulture);
            }
        }
        
        public static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        public static string RequisitesList {
            get {
                return ResourceManager.GetString("RequisitesList", resourceCulture);
            }
        }
        
        public static string ReviewsCount {
            get {
                return ResourceManager.GetString("ReviewsCount", resourceCulture);
            }
        }
        
        public static string RootProject {
            get {
                return ResourceManager.GetString("RootProject", resourceCulture);
            }
        }
        
        public static string SaveChanges {
            get {
                return ResourceManager.GetString("SaveChanges", resourceCulture);
            }
        }
        
        public static string TwoWeeksAgo {
            get {
                return ResourceManager.GetString("TwoWeeksAgo", resourceCulture);
            }
        }
        
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        public static string Updated {
            get {
                return ResourceManager.GetString("Updated", resourceCulture);
            }
        }
        
        public static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
        
        public static string WeekAgo {
            get {
                return ResourceManager.GetString("WeekAgo", resourceCulture);
            }
        }
        
        public static string YearAgo {
            get {
                return ResourceManager.GetString("YearAgo", resourceCulture);
            }
        }
    }
}
