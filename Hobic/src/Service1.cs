/*
 * Runs as a Windows service whose base receives an InterfaceHobic and StartInterface.
 * StartInterface adds one loop for each configuration, chosen by system type and transport.
 */
using System;
using System.ServiceProcess;
using CommonInterface;

namespace Hobic
{
    public class Service1 : CommonService
    {
        static void Main()
        {
            StartService(new Service1());
        }

        private System.ComponentModel.IContainer components = null;

        Service1()
            : base(new InterfaceHobic(), StartInterface)
        {
            InitializeComponent();
        }

        static void StartInterface(Configuration config)
        {
            // Requires a ConfigurationHobic; any other type leaves info null and the next line
            // throws.
            ConfigurationHobic info = config as ConfigurationHobic;
 
            // hotline
            if (info.InterfaceConfig.Declaration.SystemType == CommonInterface.Types.System.HOTEL)
            {
                // For a hotel system, comPort doubles as a selector: when, lowercased and trimmed,
                // it equals DatabaseHobic.fileProtocol, the file loop is used; otherwise it names
                // a serial port. System types other than HOTEL and PABX add no loop.
                if (info.comPort.ToLower().Trim() == DatabaseHobic.fileProtocol)                   
                     interfaces.Add(new HobicFileLoop(interfaceBase, info));
                else
                   interfaces.Add(new HobicSerialLoop(interfaceBase, info));
            }

            // pabx (Alcatel)
            else if (info.InterfaceConfig.Declaration.SystemType == CommonInterface.Types.System.PABX)
            {
                interfaces.Add(new AlcatelLoop(interfaceBase, info));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
    }
}
