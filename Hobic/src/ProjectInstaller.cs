/*
 * Sets the installation settings used when this assembly is installed as a Windows service,
 * building both installers in the constructor and releasing the component container on disposal.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Hobic
{
    /// <summary>
    /// Registers the service to run as LocalSystem, starting automatically after the delayed-start
    /// interval; installer tools find this class through RunInstaller.
    /// </summary>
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
            // The components field is declared null, so the guard skips disposal then;
            // base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The null username and password go with the LocalSystem account; both installers are
        /// configured before being added to Installers.
        /// </summary>
        private void InitializeComponent()
        {
            serviceProcessInstaller1 = new ServiceProcessInstaller();
            serviceInstaller1 = new ServiceInstaller();
            serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            serviceProcessInstaller1.Password = null;
            serviceProcessInstaller1.Username = null;
            serviceInstaller1.DelayedAutoStart = true;
            serviceInstaller1.DisplayName = "hHobicService";
            serviceInstaller1.ServiceName = "hHobicService";
            serviceInstaller1.StartType = ServiceStartMode.Automatic;
            Installers.AddRange(new Installer[] { serviceProcessInstaller1, serviceInstaller1 });
        }
    }
}
