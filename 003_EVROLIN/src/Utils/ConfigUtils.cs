/*
 * Resolves file paths relative to the application root and finds configuration files in
 * ".a2config" directories. SLPath supplies the base directory that MapFile uses and that
 * FindLocation uses by default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using System.Web;
using System.Text.RegularExpressions;


namespace EVROLIN.Utils
{
    public class ConfigUtils
    {
        static string overriddenSLPath;

        /// <summary>
        /// Returns the overriding value when one was set, otherwise the web root when running
        /// inside an HTTP request, otherwise the AppDomain base directory. Assigning null restores
        /// this fallback.
        /// </summary>
        public static string SLPath
        {
            get { return overriddenSLPath ?? (HttpContext.Current != null ? HttpContext.Current.Server.MapPath("~") : AppDomain.CurrentDomain.BaseDirectory); }
            set { overriddenSLPath = value; }
        }

        /// <summary>
        /// Turns forward slashes into backslashes and resolves a relative path against SLPath into
        /// a full path; a rooted path only gets the slash change. A null or empty file throws
        /// ArgumentNullException.
        /// </summary>
        public static string MapFile(string file)
        {
            if (String.IsNullOrEmpty(file))
                throw new ArgumentNullException("file");
            file = file.Replace("/", "\\");
            if (!Path.IsPathRooted(file)) {
                file = Path.GetFullPath(Path.Combine(SLPath, file));
            }

            return file;
        }

        /// <summary>
        /// Looks for fileName directly in searchPath (or SLPath) first. Otherwise it searches the
        /// ".a2config" subdirectory of that directory and of each ancestor, nearest first. When
        /// running as a hosted site, the "webs\&lt;site&gt;&lt;app path&gt;\" subfolder is tried in
        /// all of those directories before the plain folders. Returns null when no candidate
        /// exists.
        /// </summary>
        public static string FindLocation(string fileName, string searchPath = null)
        {
            var currentDir = new DirectoryInfo(searchPath ?? SLPath);
            var localPath = Path.Combine(currentDir.FullName, fileName);
            if (File.Exists(localPath)) {
                return localPath;
            }
            var paths = new List<string>{""};
            var siteName = HostingEnvironment.SiteName;
            if (siteName != null) {
                // Slashes in the virtual path become underscores, so site "Default" with path
                // "/app" gives "webs\Default_app\".
                var appPath = Regex.Replace(HostingEnvironment.ApplicationVirtualPath ?? "", "[/]", "_");
                paths.Insert(0, "webs\\" + siteName + appPath + "\\");
            }
            var configDirs = new List<DirectoryInfo>();
            for (var di = currentDir; di != null; di = di.Parent) {
                var configDir = di.GetDirectories(".a2config").FirstOrDefault();
                if (configDir != null) {
                    configDirs.Add(configDir);
                }
            }

            return paths.Select(prefix => configDirs.Select(di => Path.Combine(di.FullName, prefix, fileName)).FirstOrDefault(File.Exists)).FirstOrDefault(path => path != null);
        }
	}
}
