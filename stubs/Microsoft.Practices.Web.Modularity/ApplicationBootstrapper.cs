// Stand-in for Microsoft.Practices.Web.Modularity.ApplicationBootstrapper: finds the module classes
// in the provided assemblies, creates them through the service locator, lets every module proffer
// its services, then initialises every module.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ServiceLocation;

namespace Microsoft.Practices.Web.Modularity
{
    public class ApplicationBootstrapper
    {
        private readonly IAssembliesProvider assembliesProvider;
        private List<object> modules;

        public ApplicationBootstrapper(IServiceLocator serviceLocator, IAssembliesProvider assembliesProvider)
        {
            ServiceLocator = serviceLocator;
            this.assembliesProvider = assembliesProvider;
        }

        public IServiceLocator ServiceLocator { get; private set; }

        public virtual void Run()
        {
            modules = assembliesProvider.GetAssemblies()
                .SelectMany(assembly => assembly.GetExportedTypes())
                .Where(type => type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters
                    && (typeof(IServicesSupplier).IsAssignableFrom(type) || typeof(IInitializable).IsAssignableFrom(type)))
                .Select(ServiceLocator.GetInstance)
                .ToList();
            foreach (var supplier in modules.OfType<IServicesSupplier>())
                supplier.ProfferServices();
            InitializeModules();
        }

        public virtual void InitializeModules()
        {
            foreach (var module in modules.OfType<IInitializable>())
                module.Initialize();
        }
    }
}
