// Stand-in for the web application's components/Services/Scheduler.asmx, which is not in this
// repo. It listens on 127.0.0.1 and, for each application path it is given, answers GET with a
// page that describes the service and a SOAP 1.1 POST of Execute with an empty result (success).
// Every other path answers 404. With "https:<port>" it also serves https on that port, with the
// certificate that Mono's HttpListener takes from ~/.config/.mono/httplistener/<port>.cer/.pvk.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace SchedulerSite
{
    public class SchedulerSite : IDisposable
    {
        const string ServicePath = "components/Services/Scheduler.asmx";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Service = "http://streamline/";

        readonly HttpListener listener = new HttpListener();
        readonly string[] servicePaths;
        int executeCalls;

        /// <summary>
        /// Usage: SchedulerSite &lt;port&gt; [https:&lt;port&gt;] &lt;application path&gt;...; for example
        /// "8081 https:8443 / /crm".
        /// </summary>
        static void Main(string[] args)
        {
            var paths = args.Skip(1).Where(arg => !arg.StartsWith("https:")).ToArray();
            if (paths.Length == 0)
            {
                Console.WriteLine("Usage: SchedulerSite <port> [https:<port>] <application path>...   e.g. SchedulerSite 8081 https:8443 / /crm");
                return;
            }
            using (var site = new SchedulerSite(int.Parse(args[0]), paths))
            {
                foreach (var httpsPort in args.Skip(1).Where(arg => arg.StartsWith("https:")))
                    site.listener.Prefixes.Add("https://localhost:" + httpsPort.Substring(6) + "/");
                site.Start();
                Console.WriteLine("Serving " + string.Join(", ", site.servicePaths) + " at " + string.Join(", ", site.listener.Prefixes) + "; Ctrl+C stops");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
        }

        public SchedulerSite(int port, params string[] applicationPaths)
        {
            servicePaths = applicationPaths.Select(path => "/" + (path.Trim('/') + "/" + ServicePath).TrimStart('/')).ToArray();
            // A binding without a host name is called as localhost, which resolves to 127.0.0.1.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        /// <summary>Execute calls received so far.</summary>
        public int ExecuteCalls => executeCalls;

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            string body;
            // Repeated slashes count as one, as in IIS: the root application is called as "//components/...".
            var path = Regex.Replace(request.Url.AbsolutePath, "/+", "/");
            if (!servicePaths.Contains(path, StringComparer.OrdinalIgnoreCase))
            {
                response.StatusCode = 404;
                response.ContentType = "text/html; charset=utf-8";
                body = "<html><body><h1>404 - Not Found</h1><p>" + WebUtility.HtmlEncode(path) + "</p></body></html>";
            }
            else if (request.HttpMethod == "POST")
            {
                body = Execute(request);
                response.ContentType = "text/xml; charset=utf-8";
                if (body == null)
                {
                    response.StatusCode = 500;
                    body = Fault("Unknown SOAP action " + request.Headers["SOAPAction"]);
                }
            }
            else
            {
                response.ContentType = "text/html; charset=utf-8";
                // Any request that is not a POST gets this page whatever its query string, so
                // ?WSDL returns no WSDL, unlike an ASP.NET .asmx.
                body = HelpPage(path);
            }
            var bytes = Encoding.UTF8.GetBytes(body);
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        /// <summary>
        /// The SOAP 1.1 answer to Execute: no ExecuteResult element, which the client reads as
        /// null, that is success. Null for any other operation.
        /// </summary>
        string Execute(HttpListenerRequest request)
        {
            string envelope;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                envelope = reader.ReadToEnd();
            // The operation is the first element inside soap:Body, and SOAPAction is read only for
            // the fault text, whereas ASP.NET web services route a SOAP request by its SOAPAction
            // header by default.
            var operation = XDocument.Parse(envelope).Root.Element(Soap + "Body")?.Elements().FirstOrDefault();
            // Only Execute is answered here: a GetTimerInterval call, which the help page lists,
            // gets the 500 fault.
            if (operation == null || operation.Name != Service + "Execute")
                return null;
            Interlocked.Increment(ref executeCalls);
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " Execute called: " + request.Url.AbsolutePath);
            return Envelope(new XElement(Service + "ExecuteResponse"));
        }

        static string Fault(string message)
        {
            return Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", message)));
        }

        static string Envelope(XElement body)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", body))).ToString();
        }

        /// <summary>
        /// The service description: its operations and the SOAP 1.1 messages of each.
        /// </summary>
        static string HelpPage(string path)
        {
            var page = new StringBuilder();
            page.Append("<html><head><title>Scheduler Web Service</title></head><body>");
            page.Append("<h1>Scheduler</h1><p>The Scheduler service runs the application's scheduled operations. ");
            page.Append("The scheduler program calls Execute at every tick; GetTimerInterval gives the interval the application asks for.</p>");
            page.Append("<p>The following operations are supported:</p><ul><li>Execute: runs the operations that are due. It returns nothing when all of them succeed, ");
            page.Append("or a message that the scheduler logs as a warning.</li><li>GetTimerInterval: the interval, in seconds, between two calls of Execute.</li></ul>");
            foreach (var operation in new[] { "Execute", "GetTimerInterval" })
            {
                var result = operation == "Execute" ? "string" : "int";
                page.Append("<h2>" + operation + "</h2><h3>SOAP 1.1</h3>");
                page.Append("<p>The following is a sample SOAP 1.1 request and response. The placeholders shown need to be replaced with actual values.</p><pre>");
                page.Append(WebUtility.HtmlEncode("POST " + path + " HTTP/1.1\nHost: localhost\nContent-Type: text/xml; charset=utf-8\nContent-Length: length\nSOAPAction: \"http://streamline/" + operation + "\"\n\n"
                    + "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">\n  <soap:Body>\n    <" + operation + " xmlns=\"http://streamline/\" />\n  </soap:Body>\n</soap:Envelope>"));
                page.Append("</pre><pre>");
                page.Append(WebUtility.HtmlEncode("HTTP/1.1 200 OK\nContent-Type: text/xml; charset=utf-8\nContent-Length: length\n\n"
                    + "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">\n  <soap:Body>\n    <" + operation + "Response xmlns=\"http://streamline/\">\n      <" + operation + "Result>" + result + "</" + operation + "Result>\n    </" + operation + "Response>\n  </soap:Body>\n</soap:Envelope>"));
                page.Append("</pre>");
            }
            page.Append("</body></html>");
            return page.ToString();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
