/*
 * Entry point that runs BelsatraWatchdogService as a Windows service.
 */
using System.ServiceProcess;

namespace hWatchdog
{
    static class Program
    {
        static void Main()
        {
            ServiceBase.Run(new BelsatraWatchdogService());
        }
    }
}
