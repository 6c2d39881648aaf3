/*
 * Connects logging to the module lifecycle. When the log4net format is chosen, Initialize
 * registers the hook that LogManager calls to load log4net.config from beside the client config
 * file. It also puts the log property objects into log4net's global context, where each one is
 * rendered through ToString when an event is written. ProfferServices registers the enricher data
 * service and then the shared loggers.
 */
using log4net;
using log4net.Config;
using log4net.Util;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Web.Modularity;
using System.IO;
using EVROLIN.Serilog;

namespace EVROLIN.App.Log
{
    public class LogModule: IInitializable, IServicesSupplier
    {
        private IUnityContainer unity = null;

        public LogModule(IUnityContainer unity)
        {
            this.unity = unity;
        }

        public void Initialize()
        {
            if (LogManager.IsUseLog4NetFormat)
            {
                LogManager.OnConfigureLog4Net = () =>
                {
                    // Runs later, on the first log4net logger request, so "ClientConfigPath"
                    // must be resolvable in the container by then.
                    var configPath = unity.Resolve<string>("ClientConfigPath");
                    // For example, a ClientConfigPath of C:\app\client.config gives
                    // C:\app\log4net.config.
                    var configFileName = Path.Combine(System.IO.Path.GetDirectoryName(configPath), LogManager.log4NetConfigFileName);
                    XmlConfigurator.ConfigureAndWatch(new FileInfo(configFileName));
                };

                GlobalContext.Properties[LogProperty.RequestUrl] = new RequestUrlLogProperty();
                GlobalContext.Properties[LogProperty.AppDomainId] = new AppDomainIdLogProperty();
                GlobalContext.Properties[LogProperty.IsClientConnected] = new IsClientConnectedLogProperty();
                GlobalContext.Properties[LogProperty.SqlConnectionId] = new SqlConnectionIdLogProperty();
                GlobalContext.Properties[LogProperty.TransactionId] = new TransactionIdLogProperty();
            }
        }

        public void ProfferServices()
        {
            // Must come before RegisterLoggers, which resolves this service when it builds the
            // Serilog enrichers.
            unity.RegisterType<ILoggerEnrichersDataService, LoggerEnrichersDataService>();
            LogManager.RegisterLoggers(unity);
        }
    }
}
