<%@ WebHandler Language="C#" Class="RequestPage" %>
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Http.Dependencies;
using EVROLIN.App;
using EVROLIN.App.Log;
using EVROLIN.Web;
using Microsoft.Practices.Unity;

/// <summary>Prints what this request got: its ServiceContext, request id, per-request object and transaction cache.</summary>
public class RequestPage : IHttpHandler
{
    public bool IsReusable { get { return false; } }

    static string Id(object o) { return "#" + RuntimeHelpers.GetHashCode(o).ToString("x"); }

    public void ProcessRequest(HttpContext http)
    {
        var app = http.Application.GetServiceContext();
        var context = ServiceContext.Current;
        var perRequest = context.Unity.Resolve<PerRequestObject>();
        PerRequestObject viaResolver;
        using (var scope = ((IDependencyResolver)http.Application["DependencyResolver"]).BeginScope())
            viaResolver = (PerRequestObject)scope.GetService(typeof(PerRequestObject));

        var output = http.Response.Output;
        output.WriteLine("ServiceContext {0}: a copy of the application's {1} (App is it: {2}; its container is a child of the root: {3})",
            Id(context), Id(app), context.App == app, context.Unity.Parent == app.Unity);
        output.WriteLine("request id: {0}", context.Unity.Resolve<IRequestIdService>().GetRequestId());
        output.WriteLine("per-request object #{0}; the same again through UnityResolver's scope: {1}", perRequest.Number, perRequest == viaResolver);
        output.WriteLine("transaction cache {0} (made by TransactionManagerHandler at BeginRequest), open transaction: {1}",
            Id(http.Items["FENVENIA.TransactionManagerHandler.TCACHE_KEY"]), new HttpTransactionCache().IsActiveTransaction());
    }
}
