/*
 * Finds the IIS applications on this machine that host the scheduler web service, and calls that
 * service. GetActiveSLLinks goes through every site and picks one binding per site with GetBinding
 * and Rank. It builds a URL for each application and keeps it only if it passes Program.Filters,
 * answers the probe in CheckAccessibility, and runs in a started site and pool. SchedulerExecute
 * then calls Execute on the service at each URL yielded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Web.Administration;
using EVROLIN.Scheduler.SL.WebServices;

namespace EVROLIN.Scheduler
{
    public static class AppManager
    {
        /// <summary>
        /// The index is the rank and lower wins, so https (0) is preferred over http (1).
        /// </summary>
        static readonly string[] preferableProtocols = new[] { "https", "http" };

        const string schedulerServiceLink = "/components/Services/Scheduler.asmx";

        /// <summary>
        /// Returns the service's string reply; the caller treats null as success and any text as a
        /// warning.
        /// </summary>
        public static string SchedulerExecute(string appLink)
        {
            using (var srv = new SL.WebServices.Scheduler())
            {
                srv.Url = appLink + schedulerServiceLink;
                // A fresh cookie container for each call, so no session carries over between
                // calls; the timeout is two minutes in milliseconds.
                srv.CookieContainer = new CookieContainer();
                srv.Timeout = 120000;
                return srv.Execute();
            }
        }

        /// <summary>
        /// Returns true only when a GET on the service URL gets status 200 and a body of at least
        /// 3000 characters. A 404 returns false without logging; every other failure is logged
        /// first.
        /// </summary>
        static bool CheckAccessibility(string uriStr)
        {
            string url = uriStr + schedulerServiceLink;
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Accept = "text/html";

            try
            {
                var response = (HttpWebResponse)request.GetResponse();

                using (Stream stream = response.GetResponseStream())
                {
                    byte[] buffer = new byte[1024];
                    string content = "";
                    int readedBytes;
                    while ((readedBytes = stream.Read(buffer, 0, buffer.Length)) > 0)
                        content += Encoding.UTF8.GetString(buffer, 0, readedBytes);
                    // A short body is treated as an error page: tags are stripped and whitespace
                    // collapsed, and that text becomes the message of the exception logged below.
                    if (content.Length < 3000)
                    {
                        content = Regex.Replace(content, "<[^>]+>", "");
                        content = Regex.Replace(content, @"\s+", " ");
                        throw new Exception(content);
                    }
                    if (response.StatusCode != HttpStatusCode.OK)
                        throw new Exception("Http status code - (" + (int)response.StatusCode + ") " + response.StatusCode);
                }
            }
            catch (WebException e)
            {
                if (e.Status == WebExceptionStatus.ProtocolError)
                {
                    using (var response = e.Response as HttpWebResponse)
                    {
                        // not found page - ok
                        if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                            return false;
                    }
                }
                Program.log.Error(url, e);
                return false;
            } catch (Exception e)
            {
                Program.log.Error(url, e);
                return false;
            }
            Program.log.Info(url);
            return true;
        }

        /// <summary>
        /// Yields URLs lazily, and the ServerManager stays open until enumeration ends. An error
        /// for one application is logged and that application is skipped, but errors raised outside
        /// the per-application try reach the caller.
        /// </summary>
        public static IEnumerable<string> GetActiveSLLinks()
        {
            using (var serverManager = new ServerManager())
            {
                foreach (Site site in serverManager.Sites)
                {
                    var binding = GetBinding(site);
                    if (binding == null)
                        continue;
                    var uri = new UriBuilder(binding.Protocol, string.IsNullOrEmpty(binding.Host) ? "localhost" : binding.Host, binding.EndPoint.Port);
                    foreach (var app in site.Applications)
                    {
                        string url;
                        try
                        {
                            uri.Path = app.Path;
                            try
                            {
                                url = uri.Uri.ToString();
                            }
                            catch (UriFormatException)
                            {
                                Program.log.Warn("Cannot parse binding host name '" + binding.Host + "', site: '" + site.Name + "', application path: '" + app.Path + "'");
                                continue;
                            }

                            // With filters set, a URL is kept only if it contains at least one of
                            // them as a substring.
                            if (Program.Filters != null && !Program.Filters.Any(url.Contains))
                                continue;

                            // The probe runs before the state check, so stopped sites are still
                            // requested.
                            if (!CheckAccessibility(url))
                                continue;

                            if (site.State != ObjectState.Started || serverManager.ApplicationPools[app.ApplicationPoolName].State != ObjectState.Started)
                            {
                                Program.log.Warn(url + ": site or pool not started / сайт или пул не запущен");
                                continue;
                            }
                        }
                        catch (Exception ex)
                        {
                            Program.log.Error("Error during processing site: site: '" + site.Name + "', application path: '" + app.Path + "'", ex);
                            continue;
                        }
                        yield return url;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the lowest-ranked binding, keeping the earlier one on ties. It returns null when
        /// the site has no bindings or none uses http or https. E.g. [http, https] ranks [1, 0] and
        /// gives https; [net.tcp] ranks int.MaxValue and gives null.
        /// </summary>
        static Binding GetBinding(Site site)
        {
            if (site.Bindings.Count == 0)
                return null;
            var best = site.Bindings.Select(b => new { Binding = b, Rank = Rank(b) }).Aggregate((x, y) => x.Rank > y.Rank ? y : x);
            if (best.Rank == int.MaxValue)
                return null;
            return best.Binding;
        }

        static int Rank(Binding binding)
        {
            var idx = Array.IndexOf(preferableProtocols, binding.Protocol.ToLowerInvariant());
            if (idx != -1)
                return idx;
            else
                return int.MaxValue;
        }
    }
}
