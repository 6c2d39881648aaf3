/*
 * Tests the application core: an ambient ServiceContext, factory methods and lifetime managers
 * over Unity containers, a Web API resolver, a bootstrapper with its modules, logging and a
 * request id. The small types at the top give the containers something to build, and they record
 * what was injected, disposed or initialized so the tests can check it. Whether
 * ServiceContext.Current is read from the request items or from the call context depends on
 * whether HttpContext.Current is set, so the tests switch that property to cover both paths.
 * Dispose clears the request, the context and the per-thread items slot after each test so nothing
 * carries over to the next. Tests that depend on app.config, client.config or log4net.config run
 * their body as a static method in a separate AppDomain through InDomain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using EVROLIN.App;
using EVROLIN.App.Context;
using EVROLIN.App.Log;
using EVROLIN.App.Memory;
using EVROLIN.App.Tasks;
using EVROLIN.App.Unity;
using EVROLIN.App.Utils.DateTimeUtils;
using EVROLIN.modules;
using EVROLIN.Serilog;
using EVROLIN.Web;
using FENVENIA;
using log4net;
using log4net.Appender;
using log4net.Config;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Web.Modularity;
using Xunit;

namespace Enterprise.Tests
{
    public interface IItem
    {
    }

    /// <summary>
    /// Records how it was built: Owner comes from the constructor and Container comes from property
    /// injection. Disposed lets the tests see whether a lifetime manager, scope or container
    /// disposed it.
    /// </summary>
    public class Item : IItem, IDisposable
    {
        /// <summary>
        /// When a container builds Item, the tests expect owner to be the container doing the
        /// resolve, which is the child container inside a resolver scope. Code that calls new
        /// Item(null) leaves it null.
        /// </summary>
        public Item(IUnityContainer owner)
        {
            Owner = owner;
        }

        public IUnityContainer Owner { get; private set; }

        /// <summary>
        /// Unity sets this after construction, even when a factory method's delegate created the
        /// object itself.
        /// </summary>
        [Dependency]
        public IUnityContainer Container { get; set; }

        public bool Disposed { get; private set; }

        /// <summary>
        /// Only raises a flag, so disposing twice is harmless and nothing is released.
        /// </summary>
        public void Dispose() => Disposed = true;
    }

    /// <summary>A singleton slow to build, whose first build fails.</summary>
    public class SlowItem : IItem
    {
        /// <summary>
        /// This static counter is shared by every test in the process. The expected value of 2
        /// therefore holds only if no other test builds SlowItem.
        /// </summary>
        public static int Built;

        public SlowItem()
        {
            // The first build throws, and every later build sleeps 300 ms, so concurrent resolves
            // overlap while one construction is still in progress.
            if (Interlocked.Increment(ref Built) == 1)
                throw new InvalidOperationException();
            Thread.Sleep(300);
        }
    }

    /// <summary>A factory method as the web application writes them.</summary>
    public class ItemFactoryMethod : FactoryMethod<IItem, Item>
    {
        /// <summary>
        /// The delegate creates the Item with a null owner. The test shows that Unity still injects
        /// Container and that the IItem mapping's singleton lifetime keeps the result.
        /// </summary>
        public IItem Create() => InvokeResolve(container => new Item(null));
    }

    /// <summary>The web application's bootstrapper, its assemblies and one of its modules.</summary>
    public class Bootstrapper : BaseApplicationBootstraper
    {
        public Bootstrapper() : base(new WebAssemblies())
        {
        }

        public ServiceContext Configured { get; private set; }

        /// <summary>
        /// Keeps the context that the base class configures so the bootstrapper test can compare it
        /// with ServiceContext.Current after Run.
        /// </summary>
        protected override void ConfigureContext(ServiceContext context) => Configured = context;
    }

    public class WebAssemblies : IAssembliesProvider
    {
        /// <summary>
        /// Provides the assembly that holds ServiceContext and this test assembly. The bootstrapper
        /// test shows that modules declared here, such as ItemModule, get started.
        /// </summary>
        public IEnumerable<Assembly> GetAssemblies() => new[] { typeof(ServiceContext).Assembly, typeof(WebAssemblies).Assembly };
    }

    public class ItemModule : ApplicationModule
    {
        /// <summary>
        /// Static so the bootstrapper test can read what Initialize resolved.
        /// </summary>
        public static IItem Initialized;

        public ItemModule(IUnityContainer container) : base(container)
        {
        }

        public override void ProfferServices() => CommonContainer.RegisterType<IItem, Item>("module");

        /// <summary>
        /// The registration was made in CommonContainer, but it is resolved here from
        /// SoleThreadContainer. The bootstrapper test asserts that the item's Owner is the
        /// container named "SoleThread".
        /// </summary>
        public override void Initialize() => Initialized = SoleThreadContainer.Resolve<IItem>("module");
    }

    /// <summary>
    /// 003's application core over the Unity stand-in: the ambient ServiceContext, SoleThread, factory
    /// methods, lifetime managers, the Web API resolver, the bootstrapper, the logging module and the request id.
    /// </summary>
    public class AppCoreTests : IDisposable
    {
        /// <summary>
        /// A minimal request for localhost whose response writes nowhere. Assigning it to
        /// HttpContext.Current moves ambient storage into the request's Items.
        /// </summary>
        static HttpContext NewRequest() => new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));

        /// <summary>
        /// xUnit creates a new instance for each test and calls this afterwards. It resets both
        /// ambient stores and the per-thread items slot.
        /// </summary>
        public void Dispose()
        {
            HttpContext.Current = null;
            ServiceContext.Clear();
            CallContext.FreeNamedDataSlot(DisposablePerThreadLifetimeItemsProvider.ItemsKey);
        }

        [Fact]
        public void ServiceContextIsAmbientPerRequestOrCallAndCopiesOntoNamedChildContainers()
        {
            var unity = new Bootstrapper().Unity;
            var app = new ServiceContext(null, unity);
            using (app.Set())
            {
                // The copy's App is the original context, and its Unity is a new child of the
                // original container.
                var copy = app.Copy();
                // Disposing the inner Set brings back the outer context, as the next assertion
                // checks.
                using (copy.Set())
                    Assert.Same(copy, ServiceContext.Current);
                Assert.Same(app, ServiceContext.Current);
                Assert.Same(app, copy.App);
                Assert.Same(unity, copy.Unity.Parent);
                // SoleThread and bus contexts get a child of the named containers that the
                // bootstrapper registered, not a child of the root container.
                Assert.Same(unity.Resolve<IUnityContainer>("SoleThread"), app.CreateSoleThreadContext().Unity.Parent);
                Assert.Same(unity.Resolve<IUnityContainer>("Bus"), app.CreateBusContext().Unity.Parent);
                // With no request current, data items go into the call context under their own
                // name.
                app.SetDataItem("item", 1);
                Assert.Equal(1, CallContext.GetData("item"));

                HttpContext.Current = NewRequest();
                // With a request current, the call-context ServiceContext is hidden, and the
                // context stored in the request Items takes its place.
                Assert.False(ServiceContext.Exists);
                using (copy.Set())
                {
                    Assert.Same(copy, HttpContext.Current.Items["ServiceContext"]);
                    copy.SetDataItem("item", 2);
                    Assert.Equal(2, HttpContext.Current.Items["item"]);
                }
                // Leaving Set inside the request removes the context from Items again.
                Assert.False(ServiceContext.Exists);

                HttpContext.Current = null;
                // After the request is cleared, the call-context context and its item value of 1
                // are visible again. The request-scoped value of 2 never touched them.
                Assert.Same(app, ServiceContext.Current);
                Assert.Equal(1, app.GetDataItem("item"));
                app.RemoveDataItem("item");
                Assert.False(app.ContainsDataItem("item"));
            }
            // Disposing the outermost Set leaves no ambient context.
            Assert.Null(ServiceContext.Current);
        }

        [Fact]
        public void FactoryMethodCreatesTheObjectWhileMappingLifetimeAndDependenciesApply()
        {
            var unity = new Bootstrapper().Unity;
            // The mapping is registered after the factory method's type is built, so the lifetime
            // is looked up at Create time.
            unity.RegisterType<IItem, Item>(new ContainerControlledLifetimeManager());
            var factoryMethod = unity.Resolve<ItemFactoryMethod>();

            var item = (Item)factoryMethod.Create();
            Assert.Null(item.Owner);
            Assert.Same(unity, item.Container);
            // The second Create returns the stored singleton instead of running the delegate
            // again.
            Assert.Same(item, factoryMethod.Create());
            Assert.Same(item, unity.Resolve<IItem>());
        }

        [Fact]
        public void SingletonIsBuiltOnceWhenThreadsResolveItTogetherAndAfterAFailedBuild()
        {
            var unity = new Bootstrapper().Unity;
            unity.RegisterType<IItem, SlowItem>(new ContainerControlledLifetimeManager());
            // The first resolve runs on its own thread and hits the failing constructor. Unity
            // reports this as ResolutionFailedException, and the lifetime manager must not keep
            // the failed build.
            Assert.Throws<ResolutionFailedException>(() => Task.Factory.StartNew(() => unity.Resolve<IItem>(), TaskCreationOptions.LongRunning).GetAwaiter().GetResult());
            // Four threads resolve together while the single successful construction sleeps for
            // 300 ms.
            var resolves = Enumerable.Range(0, 4).Select(_ => Task.Factory.StartNew(() => unity.Resolve<IItem>(), TaskCreationOptions.LongRunning)).ToArray();
            // The 5 s limit makes the test fail instead of hanging if the singleton's lock is
            // never released.
            Assert.True(Task.WaitAll(resolves, 5000));
            Assert.Single(resolves.Select(resolve => resolve.Result).Distinct());
            // Counter trace: the first build took it to 1 and threw, the second took it to 2 and
            // succeeded, and all four threads shared that result.
            Assert.Equal(2, SlowItem.Built);
        }

        [Fact]
        public void LifetimeManagersKeepOnePerRequestCallAndServiceContext()
        {
            var unity = new UnityContainer();
            // The per-request instance is stored in the request's Items under a key built from
            // Item's build key.
            unity.RegisterType<IItem, Item>(new PerRequestLifetimeManager(new NamedTypeBuildKey<Item>()));
            HttpContext.Current = NewRequest();
            var perRequest = unity.Resolve<IItem>();
            Assert.Same(perRequest, unity.Resolve<IItem>());
            // Disposes every value that the lifetime managers kept for the current request.
            ManualControlledLifetimeItemsDisposer.DisposeValues(new PerRequestLifetimeManagerItemsProvider());
            Assert.True(((Item)perRequest).Disposed);
            HttpContext.Current = NewRequest();
            Assert.NotSame(perRequest, unity.Resolve<IItem>());
            HttpContext.Current = null;
            // With no request current, this manager keeps nothing and each resolve builds a new
            // Item.
            Assert.NotSame(unity.Resolve<IItem>(), unity.Resolve<IItem>());

            // Within a SoleThreadScope there is one Item per thread. Another thread, reached here
            // through Task.Run, gets its own, and leaving the scope disposes what was kept.
            unity.RegisterType<Item>("call", new DisposablePerThreadLifetimeManager(new NamedTypeBuildKey<Item>()));
            Item perCall;
            using (new SoleThreadScope())
            {
                perCall = unity.Resolve<Item>("call");
                Assert.Same(perCall, unity.Resolve<Item>("call"));
                Assert.NotSame(perCall, Task.Run(() => unity.Resolve<Item>("call")).Result);
            }
            Assert.True(perCall.Disposed);
            Assert.NotSame(perCall, unity.Resolve<Item>("call"));

            unity.RegisterType<Item>("context", new ServiceContextLifetimeManager("item"));
            using (new ServiceContext(null, unity).Set())
            {
                var perContext = unity.Resolve<Item>("context");
                Assert.Same(perContext, ServiceContext.Current.GetDataItem("item"));
                Assert.Same(perContext, unity.Resolve<Item>("context"));
                // Removes the item so the context holds nothing when the Set is disposed.
                ServiceContext.Current.RemoveDataItem("item");
            }
        }

        [Fact]
        public void RootControllersShareOneInstancePerRootAndRequestContainersAreDisposed()
        {
            var unity = new UnityContainer();
            // The extension is what RootControllerLifetimeManager relies on to find the container
            // marked as root.
            unity.AddNewExtension<RootControllerExtension>();
            unity.RegisterType<IItem, Item>(new RootControllerLifetimeManager());
            // Until a container is marked as root, each resolve builds a new instance.
            Assert.NotSame(unity.Resolve<IItem>(), unity.Resolve<IItem>());

            unity.Configure<IRootControllerConfig>().MarkAsRoot();
            var controllers = unity.CreateChildContainer();
            var item = unity.Resolve<IItem>();
            // A child of the root container resolves the root's shared instance.
            Assert.Same(item, controllers.Resolve<IItem>());
            controllers.Configure<IRootControllerConfig>().MarkAsRoot();
            // Marking the child as root gives it an instance of its own, and the parent's instance
            // stays the same.
            Assert.NotSame(item, controllers.Resolve<IItem>());
            Assert.Same(item, unity.Resolve<IItem>());

            var plain = new UnityContainer();
            plain.AddNewExtension<RootControllerExtension>();
            plain.RegisterType<IItem, Item>(new RootControllerLifetimeManager());
            HttpContext.Current = NewRequest();
            // With no root marked but a request current, one instance is kept for the request.
            Assert.Same(plain.Resolve<IItem>(), plain.Resolve<IItem>());

            var owned = new Item(null);
            controllers.RegisterInstance(owned);
            // Tracks the container for the current request. DisposeContextContainers disposes it,
            // and with it the instance registered in it.
            HttpContextContainers.RegisterContainer(controllers);
            HttpContextContainers.DisposeContextContainers();
            Assert.True(owned.Disposed);
        }

        [Fact]
        public void UnityResolverServesWebApiAndScopesChildContainers()
        {
            var unity = new UnityContainer();
            unity.RegisterType<IItem, Item>("first");
            unity.RegisterType<IItem, Item>("second");
            var resolver = new UnityResolver(unity);

            // A concrete type that is not registered is still built, with the resolver's container
            // as owner.
            Assert.Same(unity, ((Item)resolver.GetService(typeof(Item))).Owner);
            // IItem has only named registrations, so the unnamed lookup returns null instead of
            // throwing.
            Assert.Null(resolver.GetService(typeof(IItem)));
            // GetServices returns all named registrations, which here are "first" and "second".
            Assert.Equal(2, resolver.GetServices(typeof(IItem)).OfType<Item>().Count());
            var owned = new Item(null);
            // The scope resolves from a child container. Disposing the scope disposes that child
            // and the instances registered in it.
            using (var scope = resolver.BeginScope())
            {
                var scoped = (Item)scope.GetService(typeof(Item));
                Assert.Same(unity, scoped.Owner.Parent);
                scoped.Owner.RegisterInstance(owned);
            }
            Assert.True(owned.Disposed);
        }

        static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "AppCore");

        /// <summary>
        /// Runs code in an AppDomain of its own, based in a web application's folder with Data/AppCore's
        /// app.config, since ClientConfig and LogManager keep their first reading in statics. The tests'
        /// assembly is loaded there from its own folder, so its references are found beside it.
        /// </summary>
        static void InDomain(string folder, CrossAppDomainDelegate run)
        {
            // ApplicationBase is the web application's folder, so files it reads relative to its
            // base come from there and not from the test output.
            var domain = AppDomain.CreateDomain(folder, null, new AppDomainSetup
            {
                ApplicationBase = folder,
                ConfigurationFile = Path.Combine(Data, "app.config")
            });
            try
            {
                // Creating a WebAssemblies instance loads the test assembly into the new domain,
                // and the returned handle is discarded.
                domain.CreateInstanceFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Enterprise.Tests.dll"), typeof(WebAssemblies).FullName);
                // The delegate travels through domain data. The callers pass static methods, so no
                // test instance has to cross domains.
                domain.SetData("run", run);
                domain.DoCallBack(RunInDomain);
            }
            finally
            {
                // Unloading happens in finally, so a failing test does not leave the domain
                // behind.
                AppDomain.Unload(domain);
            }
        }

        static void RunInDomain()
        {
            try
            {
                ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("run"))();
            }
            catch (Exception e)
            {
                // The failure is rethrown as a plain Exception carrying e.ToString(), so its type,
                // message and stack reach the test domain as text.
                throw new Exception(e.ToString());
            }
            finally
            {
                // What the call context holds would otherwise travel back to the tests' domain.
                ServiceContext.Clear();
                // Resets the date-time provider that the code run inside the domain may have set.
                ZonedDateTime.ResetDateTimeProvider();
            }
        }

        [Fact]
        public void BootstrapperAppliesBothUnitySectionsSetsTheRootContextAndStartsModules()
        {
            // Data/AppCore is the web application's folder: client.config and log4net.config are found there.
            InDomain(Data, RunBootstrapper);
        }

        static void RunBootstrapper()
        {
            var bootstrapper = new Bootstrapper();
            // Run configures the container, sets the root context through ConfigureContext and
            // starts the modules found in WebAssemblies' assemblies.
            bootstrapper.Run();
            var unity = bootstrapper.Unity;

            Assert.Same(bootstrapper.Configured, ServiceContext.Current);
            Assert.Same(unity, ServiceContext.Current.Unity);
            // The request id service and the context factory are registered as singletons.
            Assert.Same(unity.Resolve<IRequestIdService>(), unity.Resolve<IRequestIdService>());
            Assert.Same(unity.Resolve<IServiceContextFactory>(), unity.Resolve<IServiceContextFactory>());
            Assert.Same(unity.Resolve<IUnityContainer>("SoleThread"), ((Item)ItemModule.Initialized).Owner);

            // LogModule: the Serilog logger with 007's enrichers, writing to log4net.config's folder.
            Assert.IsType<LoggerEnrichersDataService>(unity.Resolve<ILoggerEnrichersDataService>());
            unity.Resolve<ILog>().Info("Bootstrapper ran");
            // Finish flushes and closes the logger so the file is complete before it is read.
            EVROLIN.App.Log.LogManager.Finish();
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
            // Exactly one file matching log_* is expected in the log folder.
            var logged = File.ReadAllText(Directory.GetFiles(folder, "log_*").Single());
            // The folder is deleted before the asserts, so a failed assertion does not leave files
            // for the next run.
            Directory.Delete(folder, true);
            Assert.Contains("Bootstrapper ran", logged);
            Assert.Contains("\"AppDomainId\":" + AppDomain.CurrentDomain.Id, logged);
            Assert.Contains("\"ThreadId\":", logged);

            // MemoryModule: client.config's zero maintenance period.
            GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.Default;
            var memoryUsing = unity.Resolve<IMemoryUsing>();
            Thread.Sleep(10);
            memoryUsing.TryStartPeriodicMaintenance();
            Assert.Equal(GCLargeObjectHeapCompactionMode.CompactOnce, GCSettings.LargeObjectHeapCompactionMode);

            // DeferredTasksModule: shared schedulers, the default one with client.config's DeferredTasksConcurrency.
            var scheduler = unity.Resolve<IDeferredTaskSchedulerFactoryMethod>().Resolve();
            // The default scheduler from the factory method is the same object as the container's
            // unnamed registration.
            Assert.Same(scheduler, unity.Resolve<KeyedLimitedConcurrencyLevelTaskScheduler>());
            Assert.Equal(3, TasksTests.RunningAtOnce(scheduler, 3));
            var calendar = DeferredTasksModule.CalendarIntegrationTaskSchedulerName;
            // The named calendar-integration scheduler is likewise shared between its factory
            // method and its named registration.
            Assert.Same(unity.Resolve<IDeferredTaskSchedulerFactoryMethod>(calendar).Resolve(), unity.Resolve<KeyedLimitedConcurrencyLevelTaskScheduler>(calendar));
        }

        [Fact]
        public void LogModuleOverLog4NetSetsTheGlobalContextProperties()
        {
            // Data/AppCore/Log4Net keeps the old log format in its client.config, with its log4net.config.
            InDomain(Path.Combine(Data, "Log4Net"), RunLogModuleOverLog4Net);
        }

        static void RunLogModuleOverLog4Net()
        {
            var unity = new UnityContainer();
            // The module is used without a bootstrapper, so ProfferServices must be called before
            // Initialize to register what Initialize uses.
            var module = new LogModule(unity);
            module.ProfferServices();
            module.Initialize();
            unity.Resolve<ILog>().Info("log4net");

            // The domain's log4net.config is expected to configure a single MemoryAppender, and it
            // holds one event, the message just logged.
            var logged = ((MemoryAppender)log4net.LogManager.GetRepository().GetAppenders().Single()).GetEvents().Single();
            Assert.Equal("log4net", logged.RenderedMessage);
            Assert.Equal(AppDomain.CurrentDomain.Id.ToString(), logged.LookupProperty("AppDomainId").ToString());
            // TransactionId is set as a property but is empty outside a transaction.
            Assert.Equal("", logged.LookupProperty("TransactionId").ToString());
        }

        [Fact]
        public void SoleThreadRunsInAChildContextWithItsOwnHostContextAndLogsFailures()
        {
            var unity = new Bootstrapper().Unity;
            // A repository with a unique name means the memory appender sees only this test's
            // events.
            var repository = log4net.LogManager.CreateRepository(Guid.NewGuid().ToString());
            var memory = new MemoryAppender();
            BasicConfigurator.Configure(repository, memory);
            // The ILog instance registered here is what SoleThread logs failures to.
            unity.RegisterInstance(log4net.LogManager.GetLogger(repository.Name, "SoleThread"));
            using (new ServiceContext(null, unity).Set())
            {
                var principal = new object();
                ServiceContext context = null;
                TransactionHostContext host = null;
                var thread = 0;
                var owned = new MemoryStream();
                // The delegate runs on another thread inside a child ServiceContext with its own
                // TransactionHostContext carrying the principal. The values it captures are
                // checked after Wait.
                SoleThread.StartTaskAsync(_ =>
                {
                    context = ServiceContext.Current;
                    context.Unity.RegisterInstance(owned);
                    host = TransactionHostContext.Current;
                    thread = Thread.CurrentThread.ManagedThreadId;
                }, null, principal).Wait();
                Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, thread);
                Assert.Same(unity.Resolve<IUnityContainer>("SoleThread"), context.Unity.Parent);
                Assert.Same(principal, host.Principal);
                // The host context set for the task does not leak onto the caller's thread.
                Assert.Null(TransactionHostContext.Current);
                // The stream registered in the task's child container has been disposed by the
                // time the task completes, so CanRead is false.
                Assert.False(owned.CanRead);

                // The thread's exception is logged instead of being propagated, and Join waits for
                // it to finish before the events are read.
                var failing = SoleThread.Create(_ => throw new InvalidOperationException("failed"));
                failing.Start();
                failing.Join();
                Assert.Equal("failed", memory.GetEvents().Single().ExceptionObject.Message);
            }
        }

        [Fact]
        public void RequestIdIsKeptPerRequestElseTheContextsCorrelationId()
        {
            var service = new RequestIdService();
            var unity = new UnityContainer();
            using (new ServiceContext(null, unity).Set())
            {
                // Outside a request, the id is the Guid? registered as "correlationId" in the
                // current context's container, or null if there is none.
                Assert.Null(service.GetRequestId());
                var correlationId = Guid.NewGuid();
                unity.RegisterInstance<Guid?>("correlationId", correlationId);
                Assert.Equal(correlationId, service.GetRequestId());
            }
            Assert.Null(service.GetRequestId());

            HttpContext.Current = NewRequest();
            // The first SetRequestId in a request creates and returns an id. Later calls return
            // null, and GetRequestId keeps returning the first id.
            var requestId = service.SetRequestId();
            Assert.NotNull(requestId);
            Assert.Null(service.SetRequestId());
            Assert.Equal(requestId, service.GetRequestId());
        }
    }
}
