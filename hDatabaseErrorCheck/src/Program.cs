/*
 * Entry point that hands the single monitoring service to the service control manager, which then
 * calls its OnStart.
 */
using System.ServiceProcess;

namespace hDatabaseErrorCheck
{
    static class Program
    {
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            { 
                new DatabaseErrorCheck()
            };

            ServiceBase.Run(ServicesToRun);
        }
    }
}
