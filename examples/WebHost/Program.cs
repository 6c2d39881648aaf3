using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
    /// <summary>
    /// The host's part only: Mono's ASP.NET runs site/ in its own AppDomain (web.config modules,
    /// Global.asax, the page) and this program sends it two requests and prints the responses.
    /// </summary>
    public class Program : MarshalByRefObject
    {
        static void Main()
        {
            var site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../site"));
            var host = (Program)ApplicationHost.CreateApplicationHost(typeof(Program), "/", site);
            for (var i = 1; i <= 2; i++)
            {
                Console.WriteLine("--- request " + i + " ---");
                Console.Write(host.Get("Request.ashx"));
            }
        }

        /// <summary>Runs in the site's AppDomain.</summary>
        public string Get(string page)
        {
            var response = new StringWriter();
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", response));
            return response.ToString();
        }
    }
}
