using System.Configuration;
using System.Diagnostics;

namespace App.Helpers
{
    /// <summary>
    /// Starts the screen server with the service and ends it with the service.
    /// </summary>
    public static class StartStopHelper
    {
        static Process server;

        public static void OnStart(string[] args)
        {
            var arguments = args.Length > 0
                ? string.Join(" ", args)
                : ConfigurationManager.AppSettings["ServerArguments"];
            server = Process.Start(ConfigurationManager.AppSettings["ServerPath"], arguments);
        }

        public static void OnStop()
        {
            if (!server.HasExited)
                server.Kill();
        }
    }
}
