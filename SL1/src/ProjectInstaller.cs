/*
 * Registers the program at install time as a Windows service named hPBX that starts automatically
 * with delayed start and runs under LocalSystem, so no user name or password is set on the process
 * installer.
 */
using System.Configuration.Install;
using System.ComponentModel;

using System.ServiceProcess;

namespace SL1
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller serviceInstaller1;
        private IContainer components = null;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            serviceProcessInstaller1 = new ServiceProcessInstaller();
            serviceInstaller1 = new ServiceInstaller();
            //
            // serviceProcessInstaller1
            //
            serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            serviceProcessInstaller1.Password = null;
            serviceProcessInstaller1.Username = null;
            //
            // serviceInstaller1
            //
            serviceInstaller1.DelayedAutoStart = true;
            serviceInstaller1.DisplayName = "hPBX";
            serviceInstaller1.ServiceName = "hPBX";
            serviceInstaller1.StartType = ServiceStartMode.Automatic;
            //
            // ProjectInstaller
            //
            Installers.AddRange(new Installer[] {
            this.serviceProcessInstaller1,
            this.serviceInstaller1});
        }

        #endregion
    }
}
