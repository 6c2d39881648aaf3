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
    public class SL_Web_ProjectLists {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Web_ProjectLists() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVROLIN.Localizations.Resources.SL_Web_ProjectLists", typeof(SL_Web_ProjectLists).Assembly);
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
        
        public static string AddProjectsManuallyToList {
            get {
                return ResourceManager.GetString("AddProjectsManuallyToList", resourceCulture);
            }
        }
        
        public static string AddProjectsToList {
            get {
                return ResourceManager.GetString("AddProjectsToList", resourceCulture);
            }
        }
        
        public static string ChooseProjectsForProjectList {
            get {
                return ResourceManager.GetString("ChooseProjectsForProjectList", resourceCulture);
            }
        }
        
        public static string ListCaption {
            get {
                return ResourceManager.GetString("ListCaption", resourceCulture);
            }
        }
        
        public static string ListEditting {
            get {
                return ResourceManager.GetString("ListEditting", resourceCulture);
            }
        }
        
        public static string ListItemDelegating {
            get {
                return ResourceManager.GetString("ListItemDelegating", resourceCulture);
            }
        }
        
        public static string ListItemDelegatingOwner {
            get {
                return ResourceManager.GetString("ListItemDelegatingOwner", resourceCulture);
            }
        }
        
        public static string ListItemWithGivenProjectAlreadyExist {
            get {
                return ResourceManager.GetString("ListItemWithGivenProjectAlreadyExist", resourceCulture);
            }
        }
        
        public static string ListNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("ListNameCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string NewProjectListCreating {
            get {
                return ResourceManager.GetString("NewProjectListCreating", resourceCulture);
            }
        }
        
        public static string ProjectListDoesntExist {
            get {
                return ResourceManager.GetString("ProjectListDoesntExist", resourceCulture);
            }
        }
        
        public static string ProjectListItemDoesntExist {
            get {
                return ResourceManager.GetString("ProjectListItemDoesntExist", resourceCulture);
            }
        }
    }
}
