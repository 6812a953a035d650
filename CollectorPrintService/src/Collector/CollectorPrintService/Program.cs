using System.ServiceProcess;

namespace Collector.CollectorPrintService
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // Runs only under the service control manager; started from a console, ServiceBase.Run
            // does not start the service.
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new CollectorPrintService()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
