using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using System.Diagnostics;

namespace hWatchdog
{
    /// <summary>
    /// InstallUtil picks up installer classes marked with RunInstaller(true).
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {

        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller serviceInstaller1;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the service through the base installers, then tries to start it at once. A
        /// failed start does not fail the install; it is only reported in the event log.
        /// </summary>
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
            // This name has to match serviceInstaller1.ServiceName, otherwise the controller
            // points at a service that does not exist and Start throws.
            ServiceController sc = new ServiceController("BelsatraWatchdog");
            try
            {
                sc.Start();
            }
            catch (Exception ex)
            {
                string messageSource = "Belsatra Watchdog Service Installer";
                string logNameDefault = "Application";

                // WriteEntry needs a registered source, so the source is created in the
                // Application log the first time it is needed.
                if (!EventLog.SourceExists(messageSource)) EventLog.CreateEventSource(messageSource, logNameDefault);

                EventLog log = new EventLog();
                log.Source = messageSource;
                log.WriteEntry("The BelsatraWatchdog service could not be started.  Please, manually start the service." + Environment.NewLine + ex.Message, EventLogEntryType.Error);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            // 
            // serviceInstaller1
            // 
            this.serviceInstaller1.DelayedAutoStart = true;
            this.serviceInstaller1.Description = "Belsatra Watchdog service";
            this.serviceInstaller1.DisplayName = "Belsatra Watchdog";
            this.serviceInstaller1.ServiceName = "BelsatraWatchdog";
            this.serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller1,
            this.serviceInstaller1});

        }

        #endregion
    }
}
