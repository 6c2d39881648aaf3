/*
 * Log property that renders the current request's full URL. It renders empty outside a request or
 * when reading the URL throws HttpException.
 */
namespace EVROLIN.App.Log
{
    using System.Web;

    public class RequestUrlLogProperty
    {
        public override string ToString()
        {
            string value = string.Empty;
            if (HttpContext.Current != null)
            {
                try
                {
                    value = HttpContext.Current.Request.Url.ToString();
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
