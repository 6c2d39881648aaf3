/*
 * Bootstraps the application around a single Unity container. The constructor creates the
 * container, hands it to the base bootstrapper through a service locator, and adds named child
 * containers. Run then loads registrations from configuration, builds a ServiceContext that
 * subclasses configure, and starts the base run. InitializeModules gives subclasses a hook that
 * sees the container before modules initialize.
 */
using System.Configuration;
using System.Linq;
using System.Web;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using EVROLIN.App;
using EVROLIN.App.Unity;
using Microsoft.Practices.Web.Modularity;

namespace EVROLIN.Web
{
    public abstract class BaseApplicationBootstraper : ApplicationBootstrapper
    {
        protected abstract void ConfigureContext(ServiceContext context);

        public IUnityContainer Unity { get; private set; }

		/// <summary>
		/// Реализует базовые возможности bootstraper
		/// </summary>
		/// <param name="assembliesProvider">Провайдер сборок</param>
        public BaseApplicationBootstraper(IAssembliesProvider assembliesProvider) : base(new UnityServiceLocator(new UnityContainer()), assembliesProvider)
        {
            // Resolving IUnityContainer from the locator yields the container passed to the base
            // constructor, so Unity is that same root container.
            Unity = ServiceLocator.GetInstance<IUnityContainer>();
            Unity.AddNewExtension<FactoryMethodExtension>();

            // Three child containers are registered as named instances, so other code can resolve
            // them as "SoleThread", "HierarchicalLifetime" and "Bus". Being children, they fall
            // back to the root's registrations.
            var SoleThreadContainer = Unity.CreateChildContainer();
            Unity.RegisterInstance("SoleThread", SoleThreadContainer);
            var HierarchicalLifetime = Unity.CreateChildContainer();
            Unity.RegisterInstance("HierarchicalLifetime", HierarchicalLifetime);
            var Bus = Unity.CreateChildContainer();
            Unity.RegisterInstance("Bus", Bus);
        }

        /// <summary>
        /// Applies every container configuration from the unity section of the application's own
        /// config, then from the client config, all into the root container. Client entries come
        /// second, so for the same type and name they replace the server registrations. A container
        /// whose configuration throws ArgumentException is skipped, and the others stay applied.
        /// </summary>
        void unityConfig(params string[] sectionNames)
        {
            var unityServerSection = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            var unityClientSection = (UnityConfigurationSection)Config.ClientConfig.Configuration.GetSection(UnityConfigurationSection.SectionName);
            
            var containers = unityServerSection.Containers.Select(container => container.Name).ToList();
            foreach (var cont in containers) {
                try { unityServerSection.Configure(Unity, cont); }
                catch (System.ArgumentException) { }
            }

            containers = unityClientSection.Containers.Select(container => container.Name).ToList();
            foreach (var cont in containers)
            {
                try { unityClientSection.Configure(Unity, cont); }
                catch (System.ArgumentException) { }
            }
        }

        /// <summary>
        /// Order matters: registrations must be loaded before the ServiceContext is built over the
        /// container. The context is then configured and set before base.Run continues the startup.
        /// </summary>
        public override void Run()
        {
            unityConfig();

            var context = new ServiceContext(null, Unity);
            ConfigureContext(context);
            context.Set();
            base.Run();
        }

        /// <summary>
        /// Calls the BeforeInitializeModules hook with the root container before the base class
        /// initializes modules.
        /// </summary>
        public override void InitializeModules()
        {
            BeforeInitializeModules(Unity);
            base.InitializeModules();
        }

        /// <summary>
        /// Действия до инициализации модулей. Для переопределения в наследниках.
        /// </summary>
        /// <param name="unityContainer"></param>
        protected virtual void BeforeInitializeModules(IUnityContainer unityContainer)
        {
        }
    }
}
