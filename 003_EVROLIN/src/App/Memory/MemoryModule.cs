/*
 * Registers IMemoryUsing as a Unity container-controlled singleton, built by a factory that reads
 * two optional app settings.
 */
using System;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Web.Modularity;
using Config;

namespace EVROLIN.App.Memory
{
    public class MemoryModule : IServicesSupplier
    {
        private readonly IUnityContainer container;

        public MemoryModule(IUnityContainer container)
        {
            this.container = container;
        }

        public void ProfferServices()
        {
            // Because of the container-controlled lifetime, the factory runs only on the first
            // resolve, so settings changed later are not seen.
            container.RegisterType<IMemoryUsing, MemoryUsing>(new ContainerControlledLifetimeManager(), new InjectionFactory(
                c =>
                {
                    var disabled = false;
                    TimeSpan? maintenancePeriod = null;

                    if (ClientConfig.AppSettings.Settings["MemoryUsingMaintenanceDisabled"] != null)
                    {
                        // A missing or unparsable value leaves disabled false, since TryParse
                        // outputs false on failure.
                        bool.TryParse(ClientConfig.AppSettings.Settings["MemoryUsingMaintenanceDisabled"].Value, out disabled);
                    }

                    if (ClientConfig.AppSettings.Settings["MemoryUsingMaintenancePeriod"] != null)
                    {
                        TimeSpan value;
                        // Expects TimeSpan text such as "00:30:00". An invalid value keeps null,
                        // so MemoryUsing uses its one-hour default.
                        if (TimeSpan.TryParse(ClientConfig.AppSettings.Settings["MemoryUsingMaintenancePeriod"].Value, out value))
                        {
                            maintenancePeriod = value;
                        }
                    }

                    return new MemoryUsing(maintenancePeriod: maintenancePeriod, disabled: disabled);
                }));
        }
    }
}
