using System.Text;

namespace Resources
{
    /// <summary>
    ///   Класс ресурса со строгими типами для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SL_Web_Events {
        
        /// <summary>
        /// Own lazily created cache, not shared with the documents or education resources.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Static and process-wide: setting Culture here affects every thread reading these texts.
        /// Null falls back to CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SL_Web_Events() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // An unsynchronised lazy check. A race can create a duplicate manager, but both
                // are equivalent, so lookups return the same strings.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // A wrong base name here surfaces only on the first GetString call, as
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVROLIN.Localizations.Resources.SL_Web_Events", typeof(SL_Web_Events).Assembly);
                    resourceMan = temp;
                }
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
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Keys are exact and case-sensitive. A key absent from every culture yields null, not an
        /// exception.
        /// </summary>
        public static string AdministrationHistory {
            get {
                return ResourceManager.GetString("AdministrationHistory", resourceCulture);
            }
        }
        
        public static string AdministrationSystemSecurity {
            get {
                return ResourceManager.GetString("AdministrationSystemSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is separate from AllLastChangesWillBeLost in the documents resources. Editing
        /// one does not change the other.
        /// </summary>
        public static string AllChangesWillBeLost {
            get {
                return ResourceManager.GetString("AllChangesWillBeLost", resourceCulture);
            }
        }
        
        public static string ApplyToSubprojects {
            get {
                return ResourceManager.GetString("ApplyToSubprojects", resourceCulture);
            }
        }
        
        public static string History {
            get {
                return ResourceManager.GetString("History", resourceCulture);
            }
        }
        
        public static string ReturnLow {
            get {
                return ResourceManager.GetString("ReturnLow", resourceCulture);
            }
        }
        
        public static string Subscribes {
            get {
                return ResourceManager.GetString("Subscribes", resourceCulture);
            }
        }
        
        public static string TimerHistory {
            get {
                return ResourceManager.GetString("TimerHistory", resourceCulture);
            }
        }
        
        public static string YouCannotViewThisPage {
            get {
                return ResourceManager.GetString("YouCannotViewThisPage", resourceCulture);
            }
        }
    }
}
