/*
 * Reads file-sink settings from a log4net XML config, overriding defaults given to the
 * constructor. LoadParameters must run before the properties are read. It loads the document and
 * runs the path, size and count readers; each changes its property only when the first log4net
 * appender has that element with a usable value attribute. A missing config file leaves every
 * default in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace EVROLIN.Serilog
{
	public class Log4NetConfigLoader
	{
		public string PathToLog { get; private set; }
		public string PathToErrorLog { get; private set; }
		public long FileSizeLimit { get; private set; }
		public int RetainedFileCountLimit { get; private set; }

		public Log4NetConfigLoader(string appPath, string log4netConfigPath, string pathToLog, string pathToErrorLog, long fileSizeLimit, int retainedFileCountLimit)
		{
			this.appPath = appPath;
			this.log4netConfigPath = log4netConfigPath;
			PathToLog = pathToLog;
			PathToErrorLog = pathToErrorLog;
			FileSizeLimit = fileSizeLimit;
			RetainedFileCountLimit = retainedFileCountLimit;
		}

		public void LoadParameters()
		{
			if (!File.Exists(log4netConfigPath))
				return;

			log4netXDoc = new XmlDocument();

			log4netXDoc.Load(log4netConfigPath);

			LoadLogPath();
			LoadFileSizeLimit();
			LoadRetainedFileCountLimit();
		}

		/// <summary>
		/// The absolute file element wins over relativeFile, which is joined to appPath. Only the
		/// directory is taken unless the log4net file name holds a % template: file logs\app.log
		/// with default log_.txt gives logs\log_.txt.
		/// </summary>
		private void LoadLogPath()
		{
			string filePath = GetRawLog4NetParameter(fileParameterName);
			if (filePath == null)
			{
				string relativeFilePath = GetRawLog4NetParameter(relativeFileParameterName);
				if (relativeFilePath != null)
				{
					filePath = Path.Combine(appPath, relativeFilePath);
				}
			}
			if (filePath != null)
			{
				var logFileName = Path.GetFileName(filePath);

				var directory = Path.GetDirectoryName(filePath);

				var isTemplatedPath = (logFileName.IndexOf("%") != -1);
				if (isTemplatedPath)
				{
					PathToLog = filePath;
				}
				else
				{
					logFileName = Path.GetFileName(PathToLog);
					PathToLog = Path.Combine(directory, logFileName);
				}

				// The error log moves to the same directory and keeps its default name.
				var fileName = Path.GetFileName(PathToErrorLog);
				PathToErrorLog = Path.Combine(directory, fileName);
			}
		}

		private void LoadFileSizeLimit()
		{
			string value = GetRawLog4NetParameter(fileSizeLimitParameterName);
			if (value != null)
			{
				long? limit = ParseFileSizeLimit(value);
				if (limit != null)
				{
					FileSizeLimit = (long)limit;
				}
			}
		}

		private void LoadRetainedFileCountLimit()
		{
			string value = GetRawLog4NetParameter(retainedFileCountLimitParameterName);
			if (value != null)
			{
				int limit;
				if (Int32.TryParse(value, out limit))
				{
					RetainedFileCountLimit = limit;
				}
			}
		}

		/// <summary>
		/// A value of three or more characters may end in KB, MB or GB, matched case-sensitively:
		/// "10MB" gives 10 * 1048576 = 10485760 and "4096" gives 4096, while "10mb" or "MB" fail
		/// parsing and return null.
		/// </summary>
		private long? ParseFileSizeLimit(string value)
		{
			int length = value.Length;
			string data = value;
			long unitMultiplier = 1;
			long numericPart;

			if (length >= 3)
			{
				string suffix = value.Substring(length - 2, 2);
				if (unitMultipliers.ContainsKey(suffix))
				{
					data = value.Substring(0, length - 2);
					unitMultiplier = unitMultipliers[suffix];
				}
			}
			if (Int64.TryParse(data, out numericPart))
				return numericPart * unitMultiplier;

			return null;
		}

		/// <summary>
		/// Queries initialPath/parameter, e.g. //log4net/appender/maximumFileSize, takes the first
		/// match and returns its value attribute; a missing element or attribute gives null, the
		/// latter through the swallowed exception.
		/// </summary>
		private string GetRawLog4NetParameter(string parameter, string initialPath = null)
		{
			initialPath = initialPath ?? defaultAppenderParameterInitialPath;

			string result = null;

			string path = $"{initialPath}/{parameter}";

			XmlNode node = log4netXDoc.SelectSingleNode(path);

			if (node != null)
			{
				try
				{
					result = node.Attributes["value"].Value;
				}
				catch (Exception) { }
			}

			return result;
		}

		private Dictionary<string, long> unitMultipliers = new Dictionary<string, long>
		{
			{ "KB", 1024 },
			{ "MB", 1048576 },
			{ "GB", 1048576 * 1024 }
		};

		private const string defaultAppenderParameterInitialPath = "//log4net/appender";
		private const string fileParameterName = "file";
		private const string relativeFileParameterName = "relativeFile";
		private const string fileSizeLimitParameterName = "maximumFileSize";
		private const string retainedFileCountLimitParameterName = "maxSizeRollBackups";
		private readonly string log4netConfigPath;
		private string appPath;
		private XmlDocument log4netXDoc;
	}
}
