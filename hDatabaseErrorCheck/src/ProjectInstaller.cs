/*
 * Registers the monitoring service at install time to run as LocalSystem with delayed automatic
 * start. As soon as installation commits it starts the service, so no reboot or manual start is
 * needed.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace hDatabaseErrorCheck
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller serviceInstaller1;
        private IContainer components = null;

        #region Constructor

        public ProjectInstaller()
        {
            InitializeComponent();
            // Committed fires only after the whole install transaction succeeds, so the service is
            // already registered by the time it is started here.
            this.Committed += new InstallEventHandler(ServiceInstaller_Committed);
        }

        #endregion

        private void ServiceInstaller_Committed(object sender, InstallEventArgs e)
        {
            ServiceController sc = new ServiceController(serviceInstaller1.ServiceName);
            sc.Start();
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
            this.serviceProcessInstaller1 = new ServiceProcessInstaller();
            this.serviceInstaller1 = new ServiceInstaller();

            this.serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;

            this.serviceInstaller1.DelayedAutoStart = true;
            this.serviceInstaller1.Description = "Monitor Firebird Errors";
            this.serviceInstaller1.ServiceName = "DatabaseErrorCheck";
            this.serviceInstaller1.StartType = ServiceStartMode.Automatic;

            this.Installers.AddRange(new Installer[] {
                this.serviceProcessInstaller1,
                this.serviceInstaller1});
        }
    }
}
