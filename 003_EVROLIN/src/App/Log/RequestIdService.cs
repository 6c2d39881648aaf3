/*
 * Keeps a per-request Guid in HttpContext.Items. SetRequestId creates it and returns it only on
 * the call that creates it. GetRequestId reads it; with no HTTP context or no stored id, it falls
 * back to a Guid registered as "correlationId" in the current ServiceContext's Unity container.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.Remoting.Messaging;
using System.Web;
using Belsaria.Unity;

namespace EVROLIN.App.Log
{
    public class RequestIdService : IRequestIdService
    {
        private const string RequestId = "RequestId";

        public Guid? GetRequestId()
        {
            Guid? requestId;
            if (HttpContext.Current != null && HttpContext.Current.Items.Contains(RequestId))
            {
                try
                {
                    // If this throws HttpException, control falls through to the ServiceContext
                    // lookup below.
                    requestId = (Guid?)HttpContext.Current.Items[RequestId];
                    return requestId;
                }
                catch (HttpException)
                {
                }
            }

            if (ServiceContext.Current != null && ServiceContext.Current.Unity != null)
            {
                requestId = ServiceContext.Current.Unity.TryResolve<Guid?>("correlationId");
            }
            else
            {
                requestId = null;
            }

            return requestId;
        }

        public Guid? SetRequestId()
        {
            Guid? requestId;
            // Returns null when an id already exists or there is no HTTP context, so this call
            // cannot be used to read an existing id.
            if (HttpContext.Current != null && !HttpContext.Current.Items.Contains(RequestId))
            {
                try
                {
                    Guid guid = Guid.NewGuid();
                    HttpContext.Current.Items.Add(RequestId, guid);
                    requestId = guid;
                }
                catch (HttpException)
                {
                    requestId = null;
                }
            }
            else
            {
                requestId = null;
            }

            return requestId;
        }
    }
}
