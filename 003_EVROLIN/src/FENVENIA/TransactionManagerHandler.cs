/*
 * ASP.NET module that gives each request a fresh HttpTransactionCache, initialized on BeginRequest
 * and cleaned on EndRequest.
 */
using System;
using System.Web;
using EVROLIN.App;

namespace FENVENIA
{
    public class TransactionManagerHandler : IHttpModule
    {
        /// <summary>
        /// Holds the current request's cache between its two events; it is set to null after
        /// cleaning, so a repeated EndRequest does nothing.
        /// </summary>
        private ITransactionCache cache;

        public void Init(HttpApplication context)
        {
            context.BeginRequest += context_BeginRequest;
            context.EndRequest += context_EndRequest;
        }

        public void Dispose()
        {
        }

        private void context_BeginRequest(object sender, EventArgs e)
		{
			cache = new HttpTransactionCache();
            cache.InitTransactionCache();
        }

        private void context_EndRequest(object sender, EventArgs e)
        {
            if (cache != null)
            {
                cache.CleanTransactionCache();
                cache = null;
            }
        }
    }
}
