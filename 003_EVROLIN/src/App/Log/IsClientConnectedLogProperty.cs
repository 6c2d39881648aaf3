/*
 * Log property that renders "1" or "0" for whether the current HTTP response's client is still
 * connected. It renders empty outside a request or when the check throws HttpException.
 */
namespace EVROLIN.App.Log
{
    using System.Web;

    public class IsClientConnectedLogProperty
    {
        public override string ToString()
        {
            string value = string.Empty;
            if (HttpContext.Current != null)
            {
                try
                {
                    value = HttpContext.Current.Response.IsClientConnected ? "1" : "0";
                }
                catch (HttpException)
                {
                    value = string.Empty;
                }
            }

            return value;
        }
    }
}
