/*
 * Exercises the command bus, event bus, ad hoc waiter and bus settings over Rebus buses sharing
 * one in-memory network per test. The Bus helper starts one bus per queue name, with optional
 * handlers and type routes. Record and Received collect what arrives as sortable text lines and
 * wait for an expected count. CommandBus and EventBus receive these buses through Lazy wrappers,
 * and all activators are disposed after each test. RebusLoggingTests checks the log4net adapter
 * inside a separate AppDomain and the Serilog adapter in the current one.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Belsaria.Bus;
using Belsaria.Commands;
using Belsaria.Events;
using EVROLIN.App.Log;
using EVROLIN.Utils;
using Rebus.Activation;
using Rebus.Bus;
using Rebus.Config;
using Rebus.Messages;
using Rebus.Persistence.InMem;
using Rebus.Routing.TypeBased;
using Rebus.Transport.InMem;
using Xunit;

namespace Enterprise.Tests
{
    public class Ping : ICommand
    {
        public Guid Id { get; set; } = Guid.NewGuid();
    }

    /// <summary>
    /// Also an IOutCommand, so it can be sent with SendOutside.
    /// </summary>
    public class Pong : ICommand, IOutCommand
    {
        public Guid Id { get; set; } = Guid.NewGuid();
    }

    public class PingHandler : ICommandHandler<Ping>
    {
        /// <summary>
        /// A concurrent queue, because handlers reached over the bus run on Rebus worker threads.
        /// </summary>
        public readonly ConcurrentQueue<Guid> Handled = new ConcurrentQueue<Guid>();

        public CommandResultData Handle(Ping command)
        {
            Handled.Enqueue(command.Id);
            return new CommandResultData { Success = true };
        }
    }

    public class LocalEvent : ILocalEvent
    {
        public Guid Id { get; set; } = Guid.NewGuid();
    }

    public class IssueEvent : IIssueEvent
    {
        public Guid Id { get; set; } = Guid.NewGuid();
    }

    public class OutEvent : IOutEvent
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public int Count { get; set; }
    }

    public class OutEventsCounter : IEventsAggregator<IOutEvent>
    {
        /// <summary>
        /// Fails the whole aggregation when any event has an empty Id. Otherwise it returns one
        /// OutEvent whose Count is the number of events, or null when there are none.
        /// </summary>
        public IOutEvent GetAggregatedEvent(IEnumerable<IOutEvent> events)
        {
            if (events.Any(e => e.Id == Guid.Empty))
                throw new InvalidOperationException("aggregation failed");
            return events.Any() ? new OutEvent { Count = events.Count() } : null;
        }
    }

    /// <summary>
    /// 002's command and event buses, the ad hoc waiter and the bus settings, over Rebus's
    /// in-memory transport with the queues of DomainQueues.
    /// </summary>
    public class BusTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own network and no queue
        /// sees another test's messages.
        /// </summary>
        readonly InMemNetwork network = new InMemNetwork();
        /// <summary>
        /// Disposing a BuiltinHandlerActivator also disposes the bus started on it, which is how
        /// Dispose stops every bus.
        /// </summary>
        readonly List<IDisposable> buses = new List<IDisposable>();
        readonly ConcurrentQueue<string> received = new ConcurrentQueue<string>();

        /// <summary>
        /// Handlers are registered before Start so the bus never runs without them. In-memory
        /// timeouts make deferred sends work.
        /// </summary>
        IBus Bus(string queue, Action<BuiltinHandlerActivator> handlers = null, Action<TypeBasedRouterConfigurationExtensions.TypeBasedRouterConfigurationBuilder> routes = null)
        {
            var activator = new BuiltinHandlerActivator();
            buses.Add(activator);
            handlers?.Invoke(activator);
            return Configure.With(activator).Logging(l => l.None())
                .Transport(t => t.UseInMemoryTransport(network, queue))
                .Timeouts(t => t.StoreInMemory())
                .Routing(r => routes?.Invoke(r.TypeBased()))
                .Start();
        }

        /// <summary>Records each event as "type intent sender".</summary>
        void Record(BuiltinHandlerActivator activator) => activator.Handle<IEvent>((bus, context, e) =>
        {
            // Lines read as type name, OutEvent's Count when present, the intent header ("p2p" or
            // "pub") and the sender's queue. For example, an aggregated OutEvent published by the
            // common bus gives "OutEvent2 pub Bus_CommonEventsInputQueue".
            received.Enqueue($"{e.GetType().Name}{(e as OutEvent)?.Count} {context.Headers[Headers.Intent]} {context.Headers[Headers.SenderAddress]}");
            return Task.CompletedTask;
        });

        string[] Received(int count)
        {
            // Waits up to five seconds for the count. On failure it shows what did arrive, and it
            // sorts the lines so arrival order does not matter.
            Assert.True(SpinWait.SpinUntil(() => received.Count >= count, 5000), string.Join("\n", received));
            return received.OrderBy(r => r).ToArray();
        }

        public void Dispose() => buses.ForEach(bus => bus.Dispose());

        [Fact]
        public async Task CommandsRunInProcessOverTheBusAndOutside()
        {
            var handler = new PingHandler();
            // Without a commands bus, Send runs the registered handler in process and returns its
            // result under the command's Id.
            var commandBus = new CommandBus(null, new Lazy<IBus>(() => null));
            commandBus.Register(handler);
            var ping = new Ping();
            var result = commandBus.Send(ping);
            Assert.True(result.Data.Success);
            Assert.Equal(ping.Id, result.Id);
            Assert.Equal(new[] { ping.Id }, handler.Handled);
            // With no handler for the command the result reports failure rather than throwing.
            Assert.False(commandBus.Send(new Pong()).Data.Success);
            // A second handler for the same command type is refused.
            Assert.Throws<ArgumentException>(() => commandBus.Register(new PingHandler()));

            var processor = new CommandProcessor();
            var remoteHandler = new PingHandler();
            processor.Register(remoteHandler);
            // The processor receives Ping from the commands queue; Ping is routed there so a send
            // reaches it.
            var commands = Bus(DomainQueues.CommandsBusName, a => a.Register(() => processor), r => r.Map<Ping>(DomainQueues.CommandsBusName));
            var commonEvents = Bus(DomainQueues.CommonEventsBusName, a => a.Handle<Pong>(pong => { received.Enqueue("Pong " + pong.Id); return Task.CompletedTask; }), r => r.Map<Pong>(DomainQueues.CommonEventsBusName));
            commandBus = new CommandBus(new Lazy<IBus>(() => commands), new Lazy<IBus>(() => commonEvents));
            // This CommandBus has no in-process handler, so the Ping travels over the commands bus
            // to remoteHandler.
            await commandBus.SendAsync(ping);
            var pong = new Pong();
            // Out commands go to the common events bus, whose Pong handler records them.
            commandBus.SendOutside(pong);
            Assert.Equal(new[] { "Pong " + pong.Id }, Received(1));
            Assert.True(SpinWait.SpinUntil(() => remoteHandler.Handled.Contains(ping.Id), 5000));
        }

        [Fact]
        public async Task EventsGoToTheirBuses()
        {
            // Only the web bus records events. The issues and common buses publish, and the web
            // bus subscribes to their event types.
            var web = Bus(DomainQueues.BelsariaWebBusName, Record, r => r.Map<LocalEvent>(DomainQueues.BelsariaWebBusName));
            var issues = Bus(DomainQueues.IssuesWebBusName);
            var common = Bus(DomainQueues.CommonEventsBusName);
            await web.Subscribe<IssueEvent>();
            await web.Subscribe<OutEvent>();
            var eventBus = new EventBus(new Lazy<IBus>(() => web), new Lazy<IBus>(() => common), new Lazy<IBus>(() => issues), new[] { new OutEventsCounter() });
            // Rebus 8 refuses operations of two bus instances in one transaction scope, so each batch holds one kind.
            foreach (var batch in new[] { new IEvent[] { new LocalEvent() }, new IEvent[] { new IssueEvent() }, new IEvent[] { new OutEvent(), new OutEvent() } })
            {
                // Each batch goes out twice, synchronously and asynchronously, so every expected
                // line comes in pairs.
                eventBus.Send(batch);
                await eventBus.SendAsync(batch);
            }
            // Per send, the LocalEvent goes point to point to the web queue, the IssueEvent is
            // published from the issues bus, and the two OutEvents are each published plus one
            // aggregate of Count 2. That makes 2 × 5 = 10 lines.
            Assert.Equal(new[]
            {
                "IssueEvent pub Bus_IssuesWebInputQueue", "IssueEvent pub Bus_IssuesWebInputQueue",
                "LocalEvent p2p Bus_BelsariaWebInputQueue", "LocalEvent p2p Bus_BelsariaWebInputQueue",
                "OutEvent0 pub Bus_CommonEventsInputQueue", "OutEvent0 pub Bus_CommonEventsInputQueue", "OutEvent0 pub Bus_CommonEventsInputQueue", "OutEvent0 pub Bus_CommonEventsInputQueue",
                "OutEvent2 pub Bus_CommonEventsInputQueue", "OutEvent2 pub Bus_CommonEventsInputQueue",
            }, Received(10));

            // A failure before the scope completes sends none of the batch.
            var failed = Assert.Throws<InvalidOperationException>(() => eventBus.Send(new IEvent[] { new OutEvent(), new OutEvent { Id = Guid.Empty } }));
            // The aggregator threw on the empty Id, and the count at the next check shows that
            // neither OutEvent was published.
            Assert.Equal("aggregation failed", failed.Message);
            // Deferred by a second, so after 300 ms nothing new has arrived; Received then waits
            // for it as the eleventh line.
            eventBus.SendDeferLocal(new LocalEvent(), TimeSpan.FromSeconds(1));
            Thread.Sleep(300);
            Assert.Equal(10, received.Count);
            Assert.Equal("LocalEvent p2p Bus_BelsariaWebInputQueue", Received(11).Last(r => r.StartsWith("Local")));
        }

        [Fact]
        public async Task AdHocHandlerWaitsForAMatchingEvent()
        {
            // The web bus gets an AdHocHandler, which the static Wait below observes.
            var web = Bus(DomainQueues.BelsariaWebBusName, a => a.Register(() => new AdHocHandler<LocalEvent>()));
            var expected = new LocalEvent();
            // Waiting starts before anything is sent, so the matching event cannot arrive
            // unobserved.
            var waiting = AdHocHandler<LocalEvent>.Wait(e => e.Id == expected.Id, TimeSpan.FromSeconds(5));
            // A non-matching event does not complete the wait; only the expected Id does.
            await web.SendLocal(new LocalEvent());
            await web.SendLocal(expected);
            Assert.True(await waiting);
            // A predicate that never matches makes Wait return false once its 200 ms timeout
            // passes.
            Assert.False(await AdHocHandler<LocalEvent>.Wait(e => false, TimeSpan.FromMilliseconds(200)));
        }

        [Fact]
        public void SettingsGiveTransportTypeAndBusDatabase()
        {
            // Reads Bus.config from the Data/Belsaria folder beside the test binaries.
            var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Belsaria", "Bus.config") }, ConfigurationUserLevel.None);
            Assert.Equal(TransportType.PostgreSql, config.AppSettings.GetTransportType());
            Assert.Equal("Host=127.0.0.1;Database=bus", config.ConnectionStrings.GetBusDbConnectionString());
            Assert.Equal("Npgsql", config.ConnectionStrings.GetBusDbProviderNameString());
            // The transport name is read case-insensitively, and an unknown name, a missing key or
            // an empty section all fall back to SqlServer.
            Assert.Equal(TransportType.InMemory, new NameValueCollection { { "BusTransportType", "inmemory" } }.GetTransportType());
            Assert.Equal(TransportType.SqlServer, new NameValueCollection { { "BusTransportType", "Msmq" } }.GetTransportType());
            Assert.Equal(TransportType.SqlServer, new NameValueCollection().GetTransportType());
            Assert.Equal(TransportType.SqlServer, new AppSettingsSection().GetTransportType());
        }
    }

    public class SerilogEvents : Serilog.Core.ILogEventSink
    {
        public readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();

        /// <summary>
        /// The SourceContext property renders with quotes around the name, as the check on the
        /// Serilog lines expects.
        /// </summary>
        public void Emit(Serilog.Events.LogEvent logEvent) => Lines.Enqueue(logEvent.Properties["SourceContext"] + ": " + logEvent.RenderMessage());
    }

    /// <summary>
    /// 003's Rebus log adapters. The log4net one writes through 003's LogManager, which takes
    /// log4net when the client config asks for the old log format: that run has its own AppDomain.
    /// </summary>
    public class RebusLoggingTests
    {
        [Fact]
        public void Log4NetAndSerilogFactoriesLogTheBus()
        {
            // The new domain has its own static LogManager state, so choosing log4net there does
            // not affect the Serilog check that follows.
            var domain = AppDomain.CreateDomain("log4net", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                // The callback runs inside the domain and passes its result back only through
                // domain data, read with GetData.
                domain.DoCallBack(StartBusWithLog4Net);
                Assert.Matches("Rebus.Bus.RebusBus: Bus \"Rebus \\d+\" started", (string)domain.GetData("log"));
            }
            finally
            {
                // Unloaded even when the assertion fails.
                AppDomain.Unload(domain);
            }

            var serilog = new SerilogEvents();
            // The bus is started and disposed at once; starting alone logs the "started" line.
            using (var activator = new BuiltinHandlerActivator())
                Configure.With(activator).Logging(l => l.Use(new SerilogRebusLoggerFactory(new Serilog.LoggerConfiguration().WriteTo.Sink(serilog))))
                    .Transport(t => t.UseInMemoryTransport(new InMemNetwork(), "serilog")).Start();
            Assert.Contains(serilog.Lines, line => line.StartsWith("\"Rebus.Bus.RebusBus\": Bus \"Rebus ") && line.EndsWith("\" started"));
        }

        static void StartBusWithLog4Net()
        {
            // Points configuration lookup at the folder whose client config selects the log4net
            // format.
            ConfigUtils.SLPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Belsaria");
            var memory = new log4net.Appender.MemoryAppender();
            // The hook configures the repository of LogManager's assembly with a memory appender,
            // so the bus's log events can be read back.
            LogManager.OnConfigureLog4Net = () => log4net.Config.BasicConfigurator.Configure(log4net.LogManager.GetRepository(typeof(LogManager).Assembly), memory);
            using (var activator = new BuiltinHandlerActivator())
                Configure.With(activator).Logging(l => l.Use(new Log4NetRebusLoggerFactory())).Transport(t => t.UseInMemoryTransport(new InMemNetwork(), "log4net")).Start();
            // Joins the captured events into one string in domain data, where the calling domain
            // reads it.
            AppDomain.CurrentDomain.SetData("log", string.Join("\n", memory.GetEvents().Select(e => e.LoggerName + ": " + e.RenderedMessage)));
        }
    }
}
