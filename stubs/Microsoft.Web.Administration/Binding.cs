// Stand-in for IIS's Microsoft.Web.Administration.Binding: a protocol and its
// bindingInformation "ip:port:host", where the ip "*" or "" means any address.
using System.Net;

namespace Microsoft.Web.Administration
{
    public class Binding
    {
        public Binding(string protocol, string bindingInformation)
        {
            Protocol = protocol;
            var parts = bindingInformation.Split(':');
            Host = parts[2];
            var address = parts[0] == "*" || parts[0] == "" ? IPAddress.Any : IPAddress.Parse(parts[0]);
            EndPoint = new IPEndPoint(address, int.Parse(parts[1]));
        }

        public string Protocol { get; }

        public string Host { get; }

        public IPEndPoint EndPoint { get; }
    }
}
