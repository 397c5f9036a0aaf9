/*
 * Hosts interface workers either as a Windows service or, under a debugger, directly. Start runs
 * on a background thread and waits until the shared Interface object returns at least one
 * configuration. It then sets up status reporting and passes each configuration to the start
 * delegate supplied by the concrete service. All state lives in static fields set by the
 * constructor, so constructing a second instance replaces the first one's values. OnStop sets the
 * flag that ends the configuration wait, and Close stops the registered interfaces and the status
 * object.
 */
using LormeRa;
using static LormeRa.Constant;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;

namespace CommonInterface
{
    public class CommonService : ServiceBase
    {
        /// <summary>
        /// StartInterfaces calls this once per configuration to start that interface.
        /// </summary>
        public delegate void StartInterfaceDelegate(Configuration config);

        protected static StartInterfaceDelegate callStartInterface = null;
        protected static Interface interfaceBase = null;
        protected static List<IInterface> interfaces = new List<IInterface>();
        /// <summary>
        /// Filled by GetConfigurations, then handed to InterfaceStatus and StartInterfaces.
        /// </summary>
        private static List<Configuration> configs = null; 
        /// <summary>
        /// Set by OnStop and polled by the configuration wait and by Start before status
        /// initialisation.
        /// </summary>
        private static bool stop = false;

        public CommonService(Interface interfaceBase, StartInterfaceDelegate callStartInterface)
            : base()
        {
            CommonService.interfaceBase = interfaceBase;
            CommonService.callStartInterface = callStartInterface;
        }

        /// <summary>
        /// With a debugger attached, Start runs synchronously on the calling thread because no
        /// service control manager is driving the service.
        /// </summary>
        public static void StartService(CommonService service)
        {
            if (Debugger.IsAttached)
                service.Start();
            else
                ServiceBase.Run(service);
        }

        /// <summary>
        /// Start runs on its own thread so that OnStart returns at once, even while configurations
        /// are still being awaited.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            Thread thread = new Thread(Start);
            thread.Start();
        }

        protected override void OnStop()
        {
            stop = true;
            Close();
        }

        /// <summary>
        /// Any exception, including the one forced when stop is set, leads to Close so that partly
        /// started parts are stopped.
        /// </summary>
        public void Start()
        {
            try
            {
                GetConfigurations();
                // If a stop arrived during the wait, configs may still be empty, and throwing here
                // jumps straight to Close.
                if (stop)
                    throw new Exception();
                InitializeInterfaceStatus();
                StartInterfaces();
            }
            catch (Exception)
            {
                Close();
            }
        }

        /// <summary>
        /// Each stage has its own catch, so a failure while stopping interfaces still lets the base
        /// interface and the status object stop.
        /// </summary>
        protected void Close()
        {
            try
            {
                if (interfaces != null)
                {
                    foreach (IInterface commonInterface in interfaces)
                        commonInterface.Stop();
                }
            }
            catch
            {
            }

            try
            {
                if (interfaceBase != null)
                {
                    interfaceBase.Stop();
                    if (interfaceBase.interfaceStatus != null)
                        interfaceBase.interfaceStatus.Close();
                }
            }
            catch
            {
            }
        }

        private void GetConfigurations()
        {
            configs = interfaceBase.GetConfigurations();
            // Polls once a second and logs a warning on each empty result, until a configuration
            // appears or OnStop sets stop.
            while (configs.Count == 0 && !stop)
            {
                configs = interfaceBase.GetConfigurations();
                if (configs.Count == 0)
                {
                    interfaceBase.WriteLog("No " + interfaceBase.protocol.ToString() + " interface found in configuration.",
                        string.Empty, ErrorType.Warning);
                    Thread.Sleep(1000);
                }
            }
        }

        private void InitializeInterfaceStatus()
        {
            try
            {
                if (interfaceBase.commonUdpClient != null)
                    interfaceBase.commonUdpClient.SetLastStatus(InterfaceStatus.Status.Run);
                // Under a debugger the status object's stop callback is OnStop itself; otherwise
                // it is ServiceBase.Stop.
                interfaceBase.interfaceStatus = new InterfaceStatus(configs, Debugger.IsAttached ? new InterfaceStatus.Stop(OnStop) : new InterfaceStatus.Stop(Stop));
                interfaceBase.WriteLog("Initializing " + interfaceBase.protocol.ToString() + " interface status", "", ErrorType.Start);
            }
            catch (Exception e)
            {
                interfaceBase.WriteLog("Exception occured while initializing " + interfaceBase.protocol.ToString() + " interface status:" + Environment.NewLine + e, string.Empty, ErrorType.Error);
                // Rethrown so that the catch in Start runs Close.
                throw e;
            }
        }

        private void StartInterfaces()
        {
            // Configurations start in list order on this thread, and the delegate must return
            // before the next one starts.
            foreach (Configuration config in configs)
            {
                interfaceBase.WriteLog("Starting " + config.InterfaceConfig.Declaration.Protocol.ToString() + "interface #" + config.InterfaceConfig.Declaration.InterfaceNumber.ToString(),
                    "", ErrorType.Start);
                callStartInterface(config);
            }
        }
    }
}
