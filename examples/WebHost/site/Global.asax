<%@ Application Language="C#" %>
<%@ Import Namespace="EVROLIN.App" %>
<%@ Import Namespace="EVROLIN.App.Log" %>
<%@ Import Namespace="EVROLIN.App.Unity" %>
<%@ Import Namespace="EVROLIN.Web" %>
<%@ Import Namespace="Microsoft.Practices.Unity" %>
<script runat="server">
    // The application's start: the bootstrapper configures Unity from web.config and client.config
    // and starts the modules; Web API would be given the UnityResolver.
    void Application_Start()
    {
        var bootstrapper = new SiteBootstrapper();
        bootstrapper.Run();
        Application.SetServiceContext(bootstrapper.Context);
        Application["DependencyResolver"] = new UnityResolver(bootstrapper.Unity);
    }

    // Each request works in its own copy of the application's ServiceContext, with its own id.
    void Application_BeginRequest()
    {
        var context = Application.GetServiceContext().Copy();
        context.Set();
        HttpContextContainers.RegisterContainer(context.Unity);
        context.Unity.Resolve<IRequestIdService>().SetRequestId();
    }

    void Application_EndRequest()
    {
        ManualControlledLifetimeItemsDisposer.DisposeValues(new PerRequestLifetimeManagerItemsProvider());
        HttpContextContainers.DisposeContextContainers();
    }
</script>
