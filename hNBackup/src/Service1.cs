/*
 * Runs the backup service. The base constructor receives the interface built by CreateInterface
 * and StartInterface, which adds one JobRunner per hotel configuration. Each runner starts its own
 * background thread when constructed and reads its hotel's jobs once. It then executes them
 * through a fresh JobToDo every five seconds until Stop sets its flag. The log object is static
 * and shared by all runners.
 */
using CommonInterface;
using hNBackup.BelsaTraGateway;
using hNBackup.TaskScheduler;
using LormeRa;
using LormeRa.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace hNBackup
{
    /// <summary>
    /// The backup service: one job runner per hotel entry (protocol HNBackup) in the interface
    /// registry, each running its hotel's due jobs every few seconds.
    /// </summary>
    public class Service1 : CommonService
    {
        /// <summary>
        /// Assigned in CreateInterface, which runs as a base-constructor argument, so it is set
        /// before any StartInterface call uses it.
        /// </summary>
        private static IhNBackupLog hLog = null;

        public Service1() : base(CreateInterface(), StartInterface)
        {
            this.ServiceName = "hNBackup";
        }

        static void Main()
        {
            StartService(new Service1());
        }

        private static Interface CreateInterface()
        {
            Database database = new Database(new ConnectionString(new RegistryManagement()));
            Interface result = new Interface(Types.Protocol.HNBackup, database);
            // The hotel entries of the registry (the all-zero one is the common log's).
            database.callGetInterfacesConfiguration = () => database.configInterfaces.Where(item => item.Database.HotelNo != 0)
                .Select(item => new Configuration { InterfaceConfig = item }).ToList();
            hLog = new hNBackupLog(result);
            return result;
        }

        static void StartInterface(Configuration info)
        {
            hLog.AddHotelConfig(info.InterfaceConfig.Database.HotelNo, info.InterfaceConfig.Database.Dsn);
            // The hotel is registered with the shared log before its runner starts.
            interfaces.Add(new JobRunner(hLog, info.InterfaceConfig.Database.HotelNo, info.InterfaceConfig.Database.Dsn));
        }
    }

    /// <summary>
    /// Loads a hotel's jobs once, then runs the due ones until stopped.
    /// </summary>
    public class JobRunner : IInterface
    {
        /// <summary>
        /// 5000 ms between passes, slept as 50 steps of 100 ms, so a stop is seen within about 100
        /// ms.
        /// </summary>
        private const int checkIntervalMs = 5000;
        private readonly IhNBackupLog hLog;
        private readonly int hotelNo;
        private readonly string dsn;
        /// <summary>
        /// The same list goes to every JobToDo pass, so it carries state from one pass to the next.
        /// </summary>
        private readonly List<IProcess> processList = new List<IProcess>();
        /// <summary>
        /// Written by Stop on the caller's thread and read by the runner's loop.
        /// </summary>
        private volatile bool stop = false;

        public JobRunner(IhNBackupLog hLog, int hotelNo, string dsn)
        {
            this.hLog = hLog;
            this.hotelNo = hotelNo;
            this.dsn = dsn;
            // A background thread does not keep the process alive once the service ends.
            new Thread(Run) { IsBackground = true }.Start();
        }

        private void Run()
        {
            // If reading fails, the list stays empty and the loop still runs with no jobs. Jobs
            // are not read again.
            List<Job> jobList = new List<Job>();
            try
            {
                jobList = new JobGateway(hLog, hotelNo, dsn, new ConnectionString(new RegistryManagement())).GetJobs();
            }
            catch (Exception exception)
            {
                hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, "Can't read the jobs: " + exception.ToString(), hotelNo);
            }

            while (!stop)
            {
                try
                {
                    // A new runner each pass: Execute disposes its share accessor.
                    new JobToDo(hLog, jobList, processList, null, null, null, null, null, null, false).Execute();
                }
                catch (Exception exception)
                {
                    hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, "Execute: " + exception.ToString(), hotelNo);
                }
                // 5000 / 100 gives 50 sleeps, each checking stop.
                for (int i = 0; i < checkIntervalMs / 100 && !stop; i++)
                    Thread.Sleep(100);
            }
        }

        public void Stop()
        {
            stop = true;
            hLog.Stop();
        }
    }
}
