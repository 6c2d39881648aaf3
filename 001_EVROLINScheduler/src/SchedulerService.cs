/*
 * Hosts the timer loop as a Windows service whose start and stop map directly to Program.Start and
 * Program.Finish. The installer registers it to run as LocalSystem with automatic start, and
 * starts it as soon as installation completes.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.Configuration.Install;

namespace EVROLIN.Scheduler
{
    public class SchedulerService : ServiceBase
    {
        public static string Name = "a2schr";

        public SchedulerService()
        {
            ServiceName = Name;
        }

        protected override void OnStart(string[] args)
        {
            Program.Start();
        }

        protected override void OnStop()
        {
            Program.Finish();
        }

    }

    [RunInstaller(true)]
    public class SchedulerServiceInstaller : Installer
    {
        ServiceProcessInstaller spi = new ServiceProcessInstaller();
        ServiceInstaller si = new ServiceInstaller();

        public SchedulerServiceInstaller()
        {
            spi.Account = ServiceAccount.LocalSystem;

            si.ServiceName = SchedulerService.Name;
            si.DisplayName = "Belsaria Scheduler";
            si.Description = "Call by schedule Belsaria service operations";
            si.StartType = ServiceStartMode.Automatic;

            Installers.Add(si);
            Installers.Add(spi);

            BeforeInstall += (s, e) =>
            {
                // Builds the service command line from the executable path in quotes followed by
                // argStr with its quotes removed, e.g. the quoted path then -Time 300.
                Context.Parameters["assemblypath"] = "\"" + Context.Parameters["assemblypath"] + "\"" + Context.Parameters["argStr"].Replace("\"", "");
            };

            AfterInstall += (s, e) =>
            {
                using (var sc = new ServiceController(si.ServiceName))
                    sc.Start();
            };
        }
    }

}
