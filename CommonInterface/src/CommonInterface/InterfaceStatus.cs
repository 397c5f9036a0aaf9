/*
 * Keeps an interface's Run, Suspend or Terminate status in step with the database and a UDP client
 * for a list of configurations. A background thread polls the database every timerSecond seconds
 * for requested status changes. Each valid request is written back and raises the matching event.
 * Close stops the UDP client, ends the polling thread and records Terminate. WriteInterfaceStatus
 * writes only changes, and it is also what updates LastStatus.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using LormeRa;

namespace CommonInterface
{
    public class InterfaceStatus
    {
        public enum Status : int
        {
            /// <summary>
            /// Lies below Run, so GetMaintenance treats a read of it as out of range; as the
            /// initial value it also differs from Run, which lets the constructor's first write
            /// reach the database.
            /// </summary>
            AreYouThere = 1,
            Run = 2,
            Suspend = 3,
            Terminate = 4,

            // Run: the interface works (and is ready to use, the status GetLastInterfaceStatus skips);
            // Suspend and Terminate: it drops what it receives.
            InterfaceReadyToUse = Run, Ok = Run, SenderComLink = Run, STATUS_ACTIVE = Run,
            STATUS_INACTIVE = Suspend, Stopped = Suspend,
            STATUS_DEACTIVATED = Terminate, Stopping = Terminate
        }

        public delegate void Stop();

        protected Database databaseInterfaceStatus;
        public Status LastStatus;
        private readonly List<Configuration> configs;
        private bool threadActive;
        /// <summary>
        /// Poll interval in seconds; Close sets it to zero, which ends the current wait and the
        /// polling loop.
        /// </summary>
        private int timerSecond = 20;
        private readonly Communication.UDPClient udpClient;

        public InterfaceStatus(List<Configuration> configs, InterfaceStatus.Stop notifyInterfaceTerminate)
        {
            if (udpClient == null)
                udpClient = new Communication.UDPClient(configs);
            SetLastStatus(Status.AreYouThere);
            databaseInterfaceStatus = new DatabaseInterfaceStatus(new ConnectionString(new RegistryManagement()));
            this.configs = configs;
            // databaseInterfaceStatus must be set before this write, and setting AreYouThere just
            // above makes this Run write pass WriteInterfaceStatus's change check.
            WriteInterfaceStatus(Status.Run);
            threadActive = true;
            NotifyInterfaceTerminate = notifyInterfaceTerminate;
            // The polling thread starts last, after threadActive and the terminate handler are
            // set.
            new Thread(Start).Start();
        }

        public void SetLastStatus(Status status)
        {
            LastStatus = status;
            udpClient.SetLastStatus(LastStatus);
        }

        public void Close()
        {
            // LastStatus turns Terminate in the write below (and tells the UDP client): set before,
            // it would keep the write from happening.
            udpClient.Stop();
            threadActive = false;
            timerSecond = 0;
            foreach (Configuration config in configs)
            {
                WriteInterfaceStatus(Status.Terminate);
            }
        }

        public void Start()
        {
            while (threadActive)
            {
                try
                {
                    // Waiting in 100 ms steps lets Close end the wait within about 100 ms; at 20
                    // seconds this is 200 steps.
                    for (int i = 0; i < timerSecond*1000 && timerSecond != 0; i += 100)
                        Thread.Sleep(100);
                    if (timerSecond == 0)
                        threadActive = false;
                    else
                        GetMaintenance();
                }
                catch
                {
                }
            }
        }

        private void GetMaintenance()
        {
            var recordNo = 0;
            var interfaceNumber = 0;
            Status lastStatus = LastStatus;
            Status status = LastStatus;
            foreach (Configuration config in configs)
            {
                // The value passed in is LastStatus for the first config and the previous config's
                // read for later ones.
                int statusValue = (int) status;
                (databaseInterfaceStatus as DatabaseInterfaceStatus).GetMaintenance(config.InterfaceConfig,
                    ref recordNo, ref interfaceNumber, ref statusValue);
                status = (Status) statusValue;
                // Values outside Run to Terminate, such as 0 or AreYouThere, are not treated as
                // requests: the current state is re-asserted (Run stays Run, anything else becomes
                // Suspend) and the maintenance record is not updated.
                if (status < Status.Run || status > Status.Terminate)
                {
                    if (LastStatus.Equals(Status.Run))
                        WriteInterfaceStatus(Status.Run);
                    else
                        WriteInterfaceStatus(Status.Suspend);
                    continue;
                }
                WriteInterfaceStatus(status);
                (databaseInterfaceStatus as DatabaseInterfaceStatus).UpdateMaintenance(config.InterfaceConfig,
                    recordNo, interfaceNumber);
                // An event fires only when the write above changed LastStatus compared with the
                // snapshot taken at the start or at the last event.
                if (!lastStatus.Equals(LastStatus))
                {
                    lastStatus = LastStatus;
                    ThrowInterfaceStatusChangeEvent(status);
                }
            }
        }

        private void ThrowInterfaceStatusChangeEvent(Status request)
        {
            if (request.Equals(Status.Run))
            {
                // Copying the handler first keeps a concurrent unsubscribe from turning it null
                // between the check and the call.
                EventHandler handler = NotifyInterfaceRun;
                if (handler != null)
                    handler(this, new EventArgs());
            }
            else if (request.Equals(Status.Suspend))
            {
                EventHandler handler = NotifyInterfaceSuspend;
                if (handler != null)
                    handler(this, new EventArgs());
            }
            else if (request.Equals(Status.Terminate) && NotifyInterfaceTerminate != null)
            {
                NotifyInterfaceTerminate();
            }
        }

        private void WriteInterfaceStatus(Status status)
        {
            // Repeating the current status writes nothing; a new status goes to every config's
            // record, then to LastStatus and the UDP client.
            if (!LastStatus.Equals(status))
            {
                foreach (Configuration config in configs)
                {
                    (databaseInterfaceStatus as DatabaseInterfaceStatus).WriteInterfaceStatus(config.InterfaceConfig,
                        (int) status);
                }
                SetLastStatus(status);
            }
        }

        public event EventHandler NotifyInterfaceRun;

        public event EventHandler NotifyInterfaceSuspend;

        public event Stop NotifyInterfaceTerminate;
    }
}
