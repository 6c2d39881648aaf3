/*
 * Runs the scheduler either as a Windows service or from the console, and installs or removes that
 * service. A timer fires OnTick every secInterval seconds. OnTick asks AppManager for the active
 * application URLs, calls the scheduler service on each and logs the result. RootSync lets only
 * one tick run at a time, and Finish takes it so that stopping waits for a running tick.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Threading;
using EVROLIN.App.Log;
using EVROLIN.Utils;

namespace EVROLIN.Scheduler
{
    class ProgramEntry
    {
        static void Main(string[] args)
        {
            // Splits each argument on '=', so -Time=300 becomes -Time and 300.
            args = args.SelectMany(arg => arg.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries)).ToArray();
            // Passes the private static Program.Main, found by reflection, to ArgsHandler along
            // with the split arguments.
            ArgsHandler.Handle(typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic), args);
        }
    }


    class Program
    {
        static int secInterval;
        static object RootSync = new object();
        /// <summary>
        /// Created without a schedule; it fires only after Start calls Change.
        /// </summary>
        static Timer timer = new Timer(TickHandler);
        public static bool isStopped = false;

        public static log4net.ILog log;

        public const int DefaultIntervalSecs = 600;

        public const string TimeDescription = "Period time (default 600 seconds)";


        public static string[] Filters;

        internal static void Start()
        {
            isStopped = false;
            // The first tick comes at once, then one every secInterval seconds: the default of 600
            // gives a period of 600000 ms.
            timer.Change(0, secInterval * 1000);
        }

        internal static void Finish()
        {
            // Set before the lock is taken, so a running tick leaves at its next application
            // instead of working through the whole list.
            isStopped = true;
            // Waiting on RootSync lets a running tick end before the timer is disabled.
            lock (RootSync) {
                timer.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        static void TickHandler(object state)
        {
            // A tick that arrives while another runs, or while Finish holds the lock, is dropped
            // rather than queued.
            if (!Monitor.TryEnter(RootSync)) // avoid concurrent execution
                return;
            try
            {
                log.Info("*** START TICK ***");
                OnTick();
                log.Info("**** STOP TICK ***");
                Console.WriteLine();
            }
            finally
            {
                Monitor.Exit(RootSync);
            }
        }

        static void uninstall()
        {
            using (AssemblyInstaller inst = new AssemblyInstaller(Path.GetFullPath(Assembly.GetEntryAssembly().Location), null))
            {
                try
                {
                    inst.UseNewContext = true;
                    inst.Uninstall(null);
                }
                catch (InstallException)
                {
                    // ignore: nonexisting service
                }
            }
        }

        static void install()
        {
            uninstall();
            var path = Path.GetFullPath(Assembly.GetEntryAssembly().Location);
            // Only non-default options are passed on. E.g. Time 300 with Filter test,beta gives
            // /argStr=" -Time 300 -Filter test,beta", which the installer appends to the service
            // command line.
            var parameters = "/argStr=\"" + (secInterval == DefaultIntervalSecs ? "" : " -Time " + secInterval) 
                + (Filters == null ? "" : " -Filter " + string.Join(",", Filters)) + "\"";
                
            using (AssemblyInstaller inst = new AssemblyInstaller(path, new[] { parameters }))
            {
                try
                {
                    inst.UseNewContext = true;
                    if (ServiceController.GetServices().Any(s => s.ServiceName == SchedulerService.Name))
                        inst.Uninstall(null);

                    inst.Install(null);
                    inst.Commit(null);
                }
                finally
                {
                    // Removes the state file left next to the executable, whether or not
                    // installation succeeded.
                    string installStateFile = path.Replace(".exe", ".installState");
                    if (File.Exists(installStateFile))
                        File.Delete(installStateFile);
                }
            }
        }

        private static void ConsoleCancelWait()
        {
            AutoResetEvent waiter = new AutoResetEvent(false);
            // Cancelling the event keeps the process alive after Ctrl+C, so Finish can run.
            Console.CancelKeyPress += delegate (object s, ConsoleCancelEventArgs e) {
                waiter.Set();
                e.Cancel = true;
            };
            waiter.WaitOne();
        }

        static void Main([Description("(re)install as service")] bool Install,
            [Description("Uninstall service")]               bool Uninstall,
            [Description(TimeDescription)]                   int Time = DefaultIntervalSecs,
            [Description("Filter sites by comma without spaces. Examples: test,beta")] string Filter = null)
        {
            secInterval = Time;
            // Empty entries are dropped: test,,beta gives test and beta.
            if (Filter != null)
                Filters = Filter.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Assigned before Start or ServiceBase.Run because every tick writes to it.
            log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

            // Install and Uninstall are honoured only from an interactive session.
            if (!Environment.UserInteractive)
            { // service mode
                ServiceBase.Run(new SchedulerService());
            }
            else
            { // cmd line mode
                if (Install)
                {
                    install();
                    return;
                }

                if (Uninstall)
                {
                    uninstall();
                    return;
                }

                Console.WriteLine("Use -h for help");
                Start();
                ConsoleCancelWait();
                Finish();
            }
        }

        static void OnTick()
        {
            try
            {
                // Each site is probed just before its call. An exception from the enumeration
                // itself lands in the outer catch and ends the tick.
                foreach(var appLink in AppManager.GetActiveSLLinks())
                {
                    if (isStopped)
                        return;
                    log.Info(appLink + ": call Scheduler.Execute / вызов Scheduler.Execute");
                    try
                    {
                        var rslt = AppManager.SchedulerExecute(appLink);
                        if (rslt == null)
                            log.Info(appLink + ": result - OK");
                        else
                            log.Warn(appLink + ": " + rslt);
                    }
                    catch (Exception e)
                    {
                        // A failing application is logged without stopping the others.
                        log.Error(appLink + ": ", e);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Error during processing sites / Ошибка при обработке сайтов: ", e);
            }
        }
    }
}
