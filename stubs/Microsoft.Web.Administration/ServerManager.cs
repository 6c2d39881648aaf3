// Stand-in for IIS's Microsoft.Web.Administration.ServerManager: reads the sites and application
// pools from an applicationHost.config file instead of the IIS configuration system. The file is
// named by the environment variable or appSettings key "ApplicationHostConfig".
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public class ServerManager : IDisposable
    {
        public const string ConfigSetting = "ApplicationHostConfig";

        public ServerManager()
        {
            var path = Environment.GetEnvironmentVariable(ConfigSetting) ?? ConfigurationManager.AppSettings[ConfigSetting];
            if (string.IsNullOrEmpty(path))
                throw new InvalidOperationException("Setting '" + ConfigSetting + "' names no applicationHost.config file");
            var host = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path)).Root;
            ApplicationPools = new ApplicationPoolCollection(host.Descendants("applicationPools").Elements("add")
                .Select(pool => new ApplicationPool((string)pool.Attribute("name"), StateOf(pool, "autoStart"))));
            // An application without applicationPool falls back only to its own site's
            // applicationDefaults; IIS also applies the applicationDefaults under <sites>.
            Sites = host.Descendants("sites").Elements("site").Select(site => new Site(
                (string)site.Attribute("name"),
                StateOf(site, "serverAutoStart"),
                site.Elements("bindings").Elements("binding").Select(b => new Binding((string)b.Attribute("protocol"), (string)b.Attribute("bindingInformation"))).ToList(),
                site.Elements("application").Select(app => new Application(
                    (string)app.Attribute("path"),
                    (string)app.Attribute("applicationPool") ?? (string)site.Element("applicationDefaults")?.Attribute("applicationPool") ?? "DefaultAppPool")).ToList())).ToList();
        }

        public IList<Site> Sites { get; }

        public ApplicationPoolCollection ApplicationPools { get; }

        /// <summary>
        /// The state comes from autoStart alone, not from what is running as in IIS.
        /// </summary>
        static ObjectState StateOf(XElement element, string autoStartAttribute)
        {
            return string.Equals((string)element.Attribute(autoStartAttribute), "false", StringComparison.OrdinalIgnoreCase) ? ObjectState.Stopped : ObjectState.Started;
        }

        public void Dispose()
        {
        }
    }
}
