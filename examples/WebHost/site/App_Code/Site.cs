using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using EVROLIN.App;
using EVROLIN.App.Unity;
using EVROLIN.Web;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Web.Modularity;

/// <summary>The application's bootstrapper, which Global.asax creates and runs at start.</summary>
public class SiteBootstrapper : BaseApplicationBootstraper
{
    public SiteBootstrapper() : base(new SiteAssemblies())
    {
    }

    public ServiceContext Context { get; private set; }

    protected override void ConfigureContext(ServiceContext context)
    {
        Context = context;
    }

    protected override void BeforeInitializeModules(IUnityContainer unityContainer)
    {
        unityContainer.RegisterType<PerRequestObject>(new PerRequestLifetimeManager(new NamedTypeBuildKey<PerRequestObject>()));
    }
}

/// <summary>The assemblies whose modules the bootstrapper starts: the libraries' and the site's.</summary>
public class SiteAssemblies : IAssembliesProvider
{
    public IEnumerable<Assembly> GetAssemblies()
    {
        return new[] { typeof(ServiceContext).Assembly, typeof(SiteAssemblies).Assembly };
    }
}

/// <summary>One per request: Global.asax disposes it at EndRequest.</summary>
public class PerRequestObject : IDisposable
{
    static int count;

    public int Number { get; } = Interlocked.Increment(ref count);

    public void Dispose()
    {
        Console.WriteLine("(EndRequest disposed per-request object #" + Number + ")");
    }
}
