/*
 * Builds Serilog loggers from the config file found in the application root, preferring
 * serilog.config (read as JSON) over log4net.config. In the constructor, LoadConfigData picks the
 * source and stores a LoggerConfiguration built on either a caller-supplied base or a default
 * enriched one. CreateLoggerInstance then builds that configuration, or returns a SilentLogger
 * when neither file exists. The log4net path adds a full-level file sink and an error-only file
 * sink and publishes their directories in LogFilesPath. GlobalLogger and Finish wrap Serilog's
 * static Log.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Practices.Unity;
using Serilog;
using Serilog.Events;
using Serilog.Formatting.Compact;
using Serilog.Sinks.File;
using EVROLIN.Serilog.Enrichers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;

namespace EVROLIN.Serilog
{
	public class SerilogLoggerFactory : ISerilogLoggerFactory
	{
		public static ILogger GlobalLogger
		{
			get
			{
				return Log.Logger;
			}

			set
			{
				Log.Logger = value;
			}
		}

		/// <summary>
		/// Null until a factory reads log4net.config; after that it holds the distinct log
		/// directories, one entry when both files share a folder.
		/// </summary>
		public static IEnumerable<string> LogFilesPath { get; private set; }

		public SerilogLoggerFactory(IUnityContainer unityContainer, LoggerConfiguration preConfiguration)
		{
			this.unityContainer = unityContainer;
			this.preConfiguration = preConfiguration;
			LoadConfigData();
		}

		/// <summary>
		/// Each call builds a new factory and re-reads the config files.
		/// </summary>
		public static ILogger GetLogger(IUnityContainer unityContainer = null, LoggerConfiguration preConfiguration = null)
		{
			return new SerilogLoggerFactory(unityContainer, preConfiguration).CreateLoggerInstance();
		}

		/// <summary>
		/// Only Log.Logger is flushed and disposed; loggers from GetLogger that were never assigned
		/// to GlobalLogger are untouched.
		/// </summary>
		public static void Finish()
		{
			Log.CloseAndFlush();
		}

		private ILogger CreateLoggerInstance()
		{
			ILogger logger;
			if (!useSilentLogger)
			{
				logger = loggerConfiguration.CreateLogger();
			}
			else
				logger = GetSilentLogger();

			return logger;
		}

		private bool useSilentLogger
		{
			get
			{
				return !(nativeConfigExists || log4netConfigExists);
			}
		}

		/// <summary>
		/// JSON settings are layered onto the default base through ReadFrom.Configuration, and in
		/// that case log4net.config is not read.
		/// </summary>
		private void LoadConfigData()
		{
			nativeConfigPath = Path.Combine(GetAppPath(), serilogConfigFileName);
			log4netConfigPath = Path.Combine(GetAppPath(), log4NetConfigFileName);
			nativeConfigExists = File.Exists(nativeConfigPath);
			log4netConfigExists = File.Exists(log4netConfigPath);

			if (nativeConfigExists)
			{
				var configuration = new ConfigurationBuilder()
					.SetBasePath(GetAppPath())
					.AddJsonFile(serilogConfigFileName, optional: true, reloadOnChange: true)
					.Build();

				var defaultPrimaryConfiguration = GetDefaultPrimaryConfiguration();

				loggerConfiguration = defaultPrimaryConfiguration.ReadFrom.Configuration(configuration);
			}
			else if (log4netConfigExists)
			{
				var defaultPrimaryConfiguration = GetDefaultPrimaryConfiguration();

				// The defaults are log/log_.txt and log/ErrorFatalLog_.txt under the app path,
				// with the leading slash trimmed so Path.Combine does not treat them as rooted,
				// plus 50 * 1048576 = 52428800 bytes and 10 files.
				var log4NetConfigLoader = new Log4NetConfigLoader(GetAppPath(), log4netConfigPath, Path.Combine(GetAppPath(), defaultLogPath.TrimStart('/')), Path.Combine(GetAppPath(), defaultErrorLogPath.TrimStart('/')), defaultFileSizeLimitMegaBytes * 1048576, defaultRetainedFileCountLimit);

				log4NetConfigLoader.LoadParameters();

				// WriteTo returns the same LoggerConfiguration, so both sinks accumulate on one
				// configuration.
				loggerConfiguration = AttachFileSink(defaultPrimaryConfiguration, log4NetConfigLoader.PathToLog, fileSizeLimitBytes: log4NetConfigLoader.FileSizeLimit, retainedFileCountLimit: log4NetConfigLoader.RetainedFileCountLimit);

				loggerConfiguration = AttachFileSink(defaultPrimaryConfiguration, log4NetConfigLoader.PathToErrorLog, isErrorLog: true, fileSizeLimitBytes: log4NetConfigLoader.FileSizeLimit, retainedFileCountLimit: log4NetConfigLoader.RetainedFileCountLimit);

				LogFilesPath = (new List<string> { log4NetConfigLoader.PathToLog, log4NetConfigLoader.PathToErrorLog }).Select(Path.GetDirectoryName).Distinct();
			}
		}

		/// <summary>
		/// Writes compact JSON through an async wrapper to a shared file that rolls daily and on
		/// reaching the size limit, keeping at most the retained count of files. Error logs take
		/// only Error and Fatal events; null limits fall back to 50 MB and 10 files.
		/// </summary>
		private LoggerConfiguration AttachFileSink(LoggerConfiguration preConfiguration, string pathToLog, bool isErrorLog = false, long? fileSizeLimitBytes = null, int? retainedFileCountLimit = null)
		{
			var restrictedToMinimumLevel = isErrorLog ? LogEventLevel.Error : LogEventLevel.Verbose;

			return preConfiguration
				.WriteTo.Async(a => a.File(
					formatter: new CompactJsonFormatter(),
					path: pathToLog,
					restrictedToMinimumLevel: restrictedToMinimumLevel,
					fileSizeLimitBytes: fileSizeLimitBytes ?? (defaultFileSizeLimitMegaBytes * 1048576),
					shared: true,
					rollingInterval: RollingInterval.Day, rollOnFileSizeLimit: true, retainedFileCountLimit: retainedFileCountLimit ?? defaultRetainedFileCountLimit));
		}

		private LoggerConfiguration AttachErrorFileSink(LoggerConfiguration preConfiguration, string pathToErorLog, long? fileSizeLimitBytes = null, int? retainedFileCountLimit = null)
		{
			return preConfiguration
				.WriteTo.Async(a => a.File(
					formatter: new CompactJsonFormatter(),
					path: pathToErorLog,
					restrictedToMinimumLevel: LogEventLevel.Error,
					fileSizeLimitBytes: defaultFileSizeLimitMegaBytes * 1048576,
					shared: true,
					rollingInterval: RollingInterval.Day, rollOnFileSizeLimit: true, retainedFileCountLimit: defaultRetainedFileCountLimit));
		}

		private ILogger GetSilentLogger()
		{
			return new SilentLogger();
		}

		/// <summary>
		/// A caller-supplied configuration is returned unchanged, without these enrichers.
		/// Otherwise the data service comes from Unity if a container was given; without one, the
		/// principal and transaction enrichers get null.
		/// </summary>
		private LoggerConfiguration GetDefaultPrimaryConfiguration()
		{
			if (preConfiguration != null)
				return preConfiguration;

			var loggerEnrichersDataService = unityContainer == null ? null : unityContainer.Resolve<ILoggerEnrichersDataService>();

			return new LoggerConfiguration()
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
		}

		private const int defaultFileSizeLimitMegaBytes = 50;
		private const int defaultRetainedFileCountLimit = 10;
		private readonly IUnityContainer unityContainer;
		private readonly LoggerConfiguration preConfiguration;

		private const string defaultLogPath = @"/log/log_.txt";
		private const string defaultErrorLogPath = @"/log/ErrorFatalLog_.txt";

		private const string serilogConfigFileName = "serilog.config";
		private const string log4NetConfigFileName = "log4net.config";
		private string nativeConfigPath;
		private string log4netConfigPath;
		private bool nativeConfigExists;
		private bool log4netConfigExists;
		private LoggerConfiguration loggerConfiguration;

		/// <summary>
		/// Inside an ASP.NET request, the site root from Server.MapPath("~") replaces the AppDomain
		/// base directory; any exception keeps the base directory.
		/// </summary>
		private static string GetAppPath()
		{
			string result = AppDomain.CurrentDomain.BaseDirectory;

			try
			{
				result = TryGetASPNetPath(result);
			}
			catch { }

			return result;
		}

		private static string TryGetASPNetPath(string path)
		{
			if (HttpContext.Current != null)
			{
				path = HttpContext.Current.Server.MapPath("~");
			}

			return path;
		}
	}
}
