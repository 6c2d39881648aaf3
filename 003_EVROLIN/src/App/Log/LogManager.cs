/*
 * Chooses between log4net and Serilog for the process and hands out ILog instances for whichever
 * is chosen. IsUseLog4NetFormat makes the choice: it is true when the client config asks for the
 * old format or the app config has a log4net section. RegisterLoggers registers one shared ILog in
 * Unity; for Serilog it also builds the enriched global logger that later GetLogger calls reuse.
 * log4net is configured lazily, on the first logger request.
 */
namespace EVROLIN.App.Log
{
    using System;
    using System.IO;
    using System.Configuration;
    
    using Microsoft.Practices.Unity;
    using FENVENIA;
    using log4net;
    using log4net.Config;
    using System.Web;
    using System.Collections.Concurrent;

    using EVROLIN.Serilog;
    using global::Serilog;
    using EVROLIN.Serilog.Enrichers;

    public class LogManager
    {
        private const string log4NetSectionName = "log4net";
        /// <summary>
        /// Set by RegisterLoggers. Once it is true, Serilog loggers come from the global logger
        /// instead of the fallback.
        /// </summary>
        private static bool isCommonLoggersCreated = false;
        /// <summary>
        /// Set after the first log4net configuration, so later logger requests skip that work.
        /// </summary>
        private static bool isLog4netConfigured = false;

        public const string log4NetConfigFileName = "log4net.config";

        /// <summary>
        /// Fallback Serilog logger built with no container and no configuration. It serves loggers
        /// requested before RegisterLoggers has run.
        /// </summary>
        private static ILogger simpleSerilog;

        /// <summary>
        /// Null until first read, then caches whether the app config has a log4net section.
        /// </summary>
        private static bool? isUseLog4NetAppConfigSection = null;

        public static bool IsUseLog4NetFormat
        {
            get
            {
                return Config.ClientConfig.IsUseOldLogFormat || IsUseLog4NetAppConfigSection;
            }
        }

        public static bool IsUseLog4NetAppConfigSection
        {
            get
            {
                if (isUseLog4NetAppConfigSection == null)
                {
                    CheckUseLog4NetAppConfigSection();
                }
                return isUseLog4NetAppConfigSection.Value;

            }
        }

        /// <summary>
        /// LogModule sets this hook. ConfigureLog4net uses it only when the app config has no
        /// log4net section.
        /// </summary>
        public static Action OnConfigureLog4Net;

        public static ILog GetLogger(Type type)
        {
            return IsUseLog4NetFormat ? GetLog4NetLogger(type) : GetSerilogLogger(type);
        }

        public static void RegisterLoggers(IUnityContainer unity)
        {
            // After the first call, later calls return without registering a second logger.
            if (isCommonLoggersCreated)
                return;

            ILog logger;
            if (IsUseLog4NetFormat)
            {
                logger = GetLog4NetLogger(typeof(LogManager));
            }
            else
            {
                // The container must already resolve ILoggerEnrichersDataService, because the
                // enrichers built here use it.
                var loggerConfiguration = GetDefaulLoggerConfiguration(unity);

                var serilog = SerilogLoggerFactory.GetLogger(unity, loggerConfiguration);
                // Stored globally so that GetSerilog returns this enriched logger for every later
                // GetLogger call.
                SerilogLoggerFactory.GlobalLogger = serilog;

                logger = new SerilogLogWrapper(serilog);
            }

            unity.RegisterInstance(logger);

            isCommonLoggersCreated = true;
        }

        public static void Finish()
        {
            SerilogLoggerFactory.Finish();
        }

        private static LoggerConfiguration GetDefaulLoggerConfiguration(IUnityContainer unityContainer)
        {
            var loggerEnrichersDataService = unityContainer.Resolve<ILoggerEnrichersDataService>();

            var loggerConfiguration = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .Enrich.FromLogContext()
                .Enrich.WithThreadId()
                .Enrich.With(new RequestUrlEnricher())
                .Enrich.With(new UrlReferrerEnricher())
                .Enrich.With(new PrincipalIdEnricher(loggerEnrichersDataService))
                .Enrich.With(new TransactionIdEnricher(loggerEnrichersDataService))
                .Enrich.With(new HttpMethodEnricher())
                .Enrich.With(new AppDomainIdEnricher())
                .Enrich.With(new IsClientConnectedEnricher());

            return loggerConfiguration;
        }

        private static ILog GetLog4NetLogger(Type type)
        {
            ConfigureLog4net();

            return log4net.LogManager.GetLogger(type);
        }

        private static ILog GetSerilogLogger(Type type)
        {
            var serilog = GetSerilog();

            // ForContext tags each event with the requesting type as its source context.
            return new SerilogLogWrapper(serilog.ForContext(type));
        }

        private static ILogger GetSerilog()
        {
            if (isCommonLoggersCreated)
                return SerilogLoggerFactory.GlobalLogger;

            if (simpleSerilog == null)
            {
                simpleSerilog = SerilogLoggerFactory.GetLogger(null, null);
            }

            return simpleSerilog;
        }

        public static void CheckUseLog4NetAppConfigSection()
        {
            var section = ConfigurationManager.GetSection(log4NetSectionName);

            isUseLog4NetAppConfigSection = section != null;
        }

        private static void ConfigureLog4net()
        {
            // Returns at once when Serilog is chosen or when configuration has already run.
            if (!IsUseLog4NetFormat || isLog4netConfigured)
                return;

            // Precedence runs in this order: the app config section, then the registered hook,
            // then a log4net.config file in the app path.
            if (IsUseLog4NetAppConfigSection) //custom log4net config in the app.config.
            {
                XmlConfigurator.Configure();
            }
            else if (OnConfigureLog4Net != null)
            {
                OnConfigureLog4Net();
            }
            else
            {
                DefaultConfigureLog4Net();
            }

            isLog4netConfigured = true;
        }

        private static void DefaultConfigureLog4Net()
        {
            var path = Path.Combine(GetAppPath(), log4NetConfigFileName);
            var file = new FileInfo(path);

            // ConfigureAndWatch also reloads the configuration whenever the file changes.
            XmlConfigurator.ConfigureAndWatch(file);
        }

        private static string GetAppPath()
        {
            // Inside a web request the root is the site path mapped from "~"; otherwise it is the
            // AppDomain base directory.
            return HttpContext.Current != null ? HttpContext.Current.Server.MapPath("~") : AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
