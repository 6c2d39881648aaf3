/*
 * Runs the scheduler program in-process by reflection on its non-public entry points and captures
 * its log4net output in memory. The constructor sets the UI culture, points ApplicationHostConfig
 * at the test config and attaches a fresh MemoryAppender to the scheduler assembly's repository.
 * It also rebinds the program's static logger and clears the static site filter; Dispose resets
 * the repository. The tests cover the help text, argument parsing into static fields, the choice
 * of active sites served by a local test site, and one timer tick. The shared collection keeps
 * tests that touch the same static state, the console and the environment from running at once.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using EVROLIN.Scheduler;
using log4net.Appender;
using log4net.Core;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The scheduler program: its arguments, the choice of sites and one tick, against the
    /// Scheduler.asmx stand-in on 127.0.0.1:18081 and Data/Scheduler/applicationHost.config.
    /// </summary>
    [Collection("Scheduler")]
    public class SchedulerTests : IDisposable
    {
        /// <summary>
        /// The scheduler assembly both keys the log4net repository and supplies the non-public
        /// types found by name.
        /// </summary>
        static readonly Assembly scheduler = typeof(AppManager).Assembly;
        /// <summary>
        /// Handle to the program type, used to reach its private static members (secInterval,
        /// TickHandler).
        /// </summary>
        static readonly Type program = scheduler.GetType("EVROLIN.Scheduler.Program");
        /// <summary>
        /// xUnit builds a new instance for each test, so each test reads only its own log events.
        /// </summary>
        readonly MemoryAppender log = new MemoryAppender();

        public SchedulerTests()
        {
            // Expected help and log texts are English, so the UI culture is pinned to en-US.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
            // Points the variable at the copy of applicationHost.config in the test output
            // directory, so the site list comes from the test data.
            Environment.SetEnvironmentVariable("ApplicationHostConfig", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Scheduler", "applicationHost.config"));
            log4net.Config.BasicConfigurator.Configure(log4net.LogManager.GetRepository(scheduler), log);
            // Rebinds the program's static logger to the repository just configured, so its events
            // reach this test's appender.
            Program.log = log4net.LogManager.GetLogger(scheduler, "Scheduler");
            // Filters is static, and a value left by the argument test would otherwise narrow the
            // site list in later tests.
            Program.Filters = null;
        }

        public void Dispose()
        {
            // Removes this test's appender, so events from the next test don't reach it.
            log4net.LogManager.GetRepository(scheduler).ResetConfiguration();
        }

        /// <summary>
        /// Joins each message with its exception message, so URLs that appear only in exceptions
        /// can still be searched.
        /// </summary>
        string Log(Level level) => string.Join("\n", log.GetEvents().Where(e => e.Level == level).Select(e => e.RenderedMessage + " " + e.ExceptionObject?.Message));

        static void RunProgram(params string[] args)
        {
            var main = scheduler.GetType("EVROLIN.Scheduler.ProgramEntry").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // Reflection wraps the program's exception in TargetInvocationException. Rethrowing
            // the inner one lets Assert.Throws<Exception> match its exact type and message.
            try { main.Invoke(null, new object[] { args }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        [Fact]
        public void HelpListsMainParametersWithDescriptions()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try { RunProgram("-h"); }
            finally { Console.SetOut(console); }

            var help = output.ToString();
            Assert.Contains("[-Install] [-Uninstall] [-Time <Int32>] [-Filter <String>]", help);
            Assert.Contains("-Time, -t", help);
            Assert.Contains("Period time (default 600 seconds)", help);
            Assert.Contains("(re)install as service", help);
            Assert.Contains("Filter sites by comma without spaces", help);
        }

        [Fact]
        public void ArgumentsReachMainAndUnknownOneFails()
        {
            // Under Mono the service branch runs, and ServiceBase.Run returns at once outside mono-service.
            RunProgram("-Time=300", "-Filter=test,beta");
            // The parsed -Time value lands in a private static int.
            Assert.Equal(300, program.GetField("secInterval", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            // The filter is split on commas with no trimming.
            Assert.Equal(new[] { "test", "beta" }, Program.Filters);

            // An unknown switch throws a plain Exception that names it in lower case ("Tiem"
            // becomes "tiem").
            var error = Assert.Throws<Exception>(() => RunProgram("-Tiem=5"));
            Assert.Equal("Parameter 'tiem' not found.", error.Message);
        }

        [Fact]
        public void ActiveLinksPreferHttpsFilterAndSkipMissingOrStopped()
        {
            // Serves the root and five application paths. Whether a site counts as active comes
            // from the config: /archive and /old are answered yet reported as not started.
            using (var site = new SchedulerSite.SchedulerSite(18081, "/", "/test", "/beta", "/archive", "/old", "/secure"))
            {
                site.Start();
                // Only the root, /test and /beta are returned, in this order.
                Assert.Equal(new[] { "http://localhost:18081/", "http://localhost:18081/test", "http://localhost:18081/beta" }, AppManager.GetActiveSLLinks().ToArray());
                // The Secure site is tried over https, where nothing listens, though http would answer.
                Assert.Contains("https://localhost:18443/secure/components/Services/Scheduler.asmx", Log(Level.Error));
                // An application missing from the served paths leaves no error.
                Assert.DoesNotContain("/missing", Log(Level.Error));
                Assert.Contains("http://localhost:18081/archive: site or pool not started", Log(Level.Warn));
                Assert.Contains("http://localhost:18081/old: site or pool not started", Log(Level.Warn));
                // Bindings that aren't http or https produce no log line.
                Assert.DoesNotContain("ftp", Log(Level.Error) + Log(Level.Info));

                // With a filter set, only applications named in it are kept, and the root drops
                // out.
                Program.Filters = new[] { "test", "beta" };
                Assert.Equal(new[] { "http://localhost:18081/test", "http://localhost:18081/beta" }, AppManager.GetActiveSLLinks().ToArray());
            }
        }

        [Fact]
        public void TickCallsExecuteOnEachActiveApplication()
        {
            using (var site = new SchedulerSite.SchedulerSite(18081, "/", "/test"))
            {
                site.Start();
                // TickHandler takes one state argument, which is null here as the timer would pass
                // none.
                program.GetMethod("TickHandler", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { null });
                // One Execute call per active application: the root and /test.
                Assert.Equal(2, site.ExecuteCalls);
                Assert.Contains("http://localhost:18081/: result - OK", Log(Level.Info));
                Assert.Contains("http://localhost:18081/test: result - OK", Log(Level.Info));
            }
        }
    }
}
