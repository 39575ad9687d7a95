/*
 * Runs a Windows service whose start and stop work is handed to StartStopHelper, and registers
 * that service for installation. The installer and the Service constructor set the same service
 * name, so the installed entry matches the running service. System shutdown takes the same stop
 * path as a normal stop.
 */
using App.Helpers;
using System;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Service
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // ServiceBase.Run blocks until the service stops, and it only works when the service
            // control manager launches the process.
            ServiceBase.Run(new ServiceBase[] { new Service() });

        }
    }

    /// <summary>
    /// RunInstaller(true) lets installutil find and run this installer.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            var processInstaller =
                new ServiceProcessInstaller { Account = ServiceAccount.LocalSystem };

            var serviceInstaller = new ServiceInstaller
            {
                Description = "Служба удалённого доступа к экрану терминала",
                DisplayName = "Braleria.Services.RemoteAccessAgent",
                ServiceName = "Braleria.Services.RemoteAccessAgent",
                StartType = ServiceStartMode.Automatic,
            };

            Installers.Add(processInstaller);
            Installers.Add(serviceInstaller);
        }
    }

    public class Service : ServiceBase
    {
        public Service()
        {
            ServiceName = "Braleria.Services.RemoteAccessAgent";
            // Without CanShutdown, OnShutdown is not called when the system shuts down.
            CanShutdown = true;
        }        
        
        protected override void OnStart(string[] args)
        {
            StartStopHelper.OnStart(args);
        }

        protected override void OnStop()
        {
            StartStopHelper.OnStop();
        }

        protected override void OnShutdown()
        {
            StartStopHelper.OnStop();
        }
    }
}
