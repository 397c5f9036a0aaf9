/*
 * Stops and lists Windows services named in two text files in the program directory,
 * "<ProgramName>.ServiceToStop.lst" and "<ProgramName>.ServiceToKill.lst". The constructor loads
 * both lists and stops every installed service whose name is on the stop list. The kill list is
 * kept in the public ServicesToKill for other code to use. Close clears it. Results go to both the
 * caller's LogFile and the service log.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.ServiceProcess;

namespace hWatchdog
{
    public class StopService
    {
        private LogFile processCommandLog;

        /// <summary>
        /// Keys are lowercased service names and every value is false. Filled by the constructor
        /// and emptied by Close.
        /// </summary>
        public ListDictionary ServicesToKill = new ListDictionary();

        public StopService(LogFile processCommandLog, List<string> closeAllExceptMyBelsatraList)
        {
            ListDictionary servicesToStop = new ListDictionary();

            this.processCommandLog = processCommandLog;

            LoadServiceToManage(ref servicesToStop, "ServiceToStop", closeAllExceptMyBelsatraList);
            LoadServiceToManage(ref ServicesToKill, "ServiceToKill", closeAllExceptMyBelsatraList);

            ServiceController[] services = ServiceController.GetServices();

            // Both sides are lowercased, so list entries match regardless of case. Stop still
            // receives the name with its real casing.
            foreach (ServiceController s in services)
                if (servicesToStop.Contains(s.ServiceName.ToLower())) Stop(s.ServiceName);

            servicesToStop.Clear();
        }

        public void Close()
        {
            ServicesToKill.Clear();
        }

        private bool IsServiceExist(ServiceController[] services, string serviceToStop)
        {
            bool result = false;

            foreach (ServiceController sc in services)
                if (sc.ServiceName.Equals(serviceToStop))
                    result = true;

            return result;
        }

        /// <summary>
        /// Reads one service name per line, skips empty lines and names found in the exclusion
        /// list, and stores the rest lowercased. A missing file or folder is only logged and leaves
        /// the list empty.
        /// </summary>
        private void LoadServiceToManage(ref ListDictionary services, string filename, List<string> closeAllExceptMyBelsatraList)
        {
            string listFileName = Path.Combine(BelsatraWatchdogService.ProgramDirectory, string.Format("{0}.{1}.lst", BelsatraWatchdogService.ProgramName, filename));
            services.Clear();

            StreamReader sr = null;
            try
            {
                sr = new StreamReader(listFileName);
                string myLine;

                // Exclusion entries are compared with the lowercased line, so they only match if
                // they are already lowercase. A duplicate line makes ListDictionary.Add throw,
                // which goes to the general catch and stops the load, keeping the entries already
                // added.
                while ((myLine = sr.ReadLine()) != null)
                    if (!string.IsNullOrEmpty(myLine))
                        if (!closeAllExceptMyBelsatraList.Exists(item => item == myLine.ToLower()))
                            services.Add(myLine.ToLower(), false);

            }
            catch (DirectoryNotFoundException)
            {
                BelsatraWatchdogService.WriteLog(string.Format("Service list directory not found: {0}", listFileName));
            }
            catch (FileNotFoundException)
            {
                BelsatraWatchdogService.WriteLog(string.Format("Service list file not found: {0}", listFileName));
            }
            catch (Exception ex)
            {
                BelsatraWatchdogService.WriteLog(string.Format("LoadServiceToManage exception: {0}", ex.Message));
            }
            finally
            {
                // The reader is closed in finally, so the file is released whether loading
                // succeeds, is cut short, or fails.
                if (sr != null) sr.Close();
            }
        }

        /// <summary>
        /// Stops one service if it is running, logs success only if it ends in the Stopped state,
        /// and always closes the controller.
        /// </summary>
        private void Stop(string serviceToStop)
        {
            int retry = 5;
            ServiceController sc = null;

            try
            {
                sc = new ServiceController(serviceToStop);

                // A service that is already stopped returns at once and nothing is logged.
                if (sc.Status.Equals(ServiceControllerStatus.Stopped)) return;

                // The decrement comes before the test, so the loop runs five times (4, 3, 2, 1,
                // 0). Once the service is stopped, the remaining passes do nothing. Each Stop
                // waits up to 10 seconds, and WaitForStatus throws if that time runs out, which
                // goes to the catch.
                while ((retry = retry - 1) >= 0)
                {
                    if (!sc.Status.Equals(ServiceControllerStatus.Stopped))
                    {
                        sc.Stop();
                        sc.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 10));
                    }
                }

                if (sc.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    processCommandLog.WriteLine(("Service " + sc.DisplayName + " Stopped"));
                    BelsatraWatchdogService.WriteLog(string.Format("{0} service stopped.", serviceToStop));
                }
            }
            catch (Exception ex)
            {
                processCommandLog.WriteLine(("Service " + sc.DisplayName + " NOT Stopped"));
                BelsatraWatchdogService.WriteLog(string.Format("StopService for {0} exception: {1}", serviceToStop, ex.Message));
            }
            finally
            {
                if (sc != null) sc.Close();
            }
        }
    }
}
