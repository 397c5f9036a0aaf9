/*
 * Hosts the watchdog as a Windows service and gives the rest of the program a shared log and
 * shared static settings. The constructor reads the product name from the executing assembly's
 * version info and creates the log folder under the common application data folder. It also fills
 * the static ProgramName and ProgramDirectory fields, which StopService reads to find its list
 * files. OnStart creates the NetworkServer and OnStop stops it. The static WriteLog appends
 * timestamped lines to a single file named after the product and swallows every error, so logging
 * never stops the service.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using LormeRa;
using System;

namespace hWatchdog
{
    public class BelsatraWatchdogService : ServiceBase
    {
        private const string allerelBasePath = "Allerel Software";
        /// <summary>
        /// Static so the static WriteLog can use it. It stays empty until the constructor has set
        /// it, so WriteLog only writes to the intended folder after a service instance exists.
        /// </summary>
        private static string folder = string.Empty;
        private NetworkServer networkServer;

        /// <summary>
        /// Set once in the constructor. Other classes read them statically, for example to build
        /// the path of each service list file.
        /// </summary>
        public static string ProgramName;
        public static string ProgramDirectory;
        public static BroadcastSystemMsg broadcastSystemMsg;

        public BelsatraWatchdogService()
        {
            InitializeComponent();
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);

            // The subfolder is empty, so the log folder is the common application data folder,
            // then the base folder name, then the product name.
            folder = GetWorkFolder(BelsatraWatchdogService.allerelBasePath + "\\" + fvi.ProductName, "");

            ProgramName = fvi.ProductName;
            ProgramDirectory = LormeRa.Instance.GetStartupPath();

            broadcastSystemMsg = new BroadcastSystemMsg();
        }

        protected override void OnStart(string[] args)
        {
            // The startup work lives in the public StartService, so it can also be called directly
            // and not only by the service control manager.
            StartService();
        }

        public void StartService()
        {
            WriteLog("---   Service started   -----------------------------------");
            WriteLog("Calling OnStart");
            networkServer = new NetworkServer();
        }

        protected override void OnStop()
        {
            WriteLog("Calling OnStop");
            // Assumes OnStart has already run and created networkServer.
            networkServer.Stop();
            WriteLog("---   Service stopped   -----------------------------------");
        }

        /// <summary>
        /// Builds the path as the work folder plus the product name plus ".log", appends one line
        /// with a timestamp in seconds, and closes the writer. Any exception is discarded.
        /// </summary>
        public static void WriteLog(string inText)
        {
            try
            {
                string FullPathFilenameWithExtension = System.IO.Path.Combine(folder, string.Format("{0}.log", ProgramName));

                // The log is emptied instead of rotated. For example, a file of 10,485,761 bytes
                // exceeds LogFile.logMaxSize, so it is cleared and then gets only the new line.
                if (System.IO.File.Exists(FullPathFilenameWithExtension))
                    if (new System.IO.FileInfo(FullPathFilenameWithExtension).Length > LogFile.logMaxSize)
                        System.IO.File.WriteAllText(FullPathFilenameWithExtension, string.Empty);

                FileInfo n = new FileInfo(FullPathFilenameWithExtension);
                StreamWriter w = File.AppendText(n.FullName);

                w.WriteLine(string.Format("{0}: {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), inText));
                w.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Combines the common application data path with both folder names and creates the
        /// directory if it is missing.
        /// </summary>
        private string GetWorkFolder(string applicationFolder, string subFolder)
        {
            string result = string.Empty;

            try
            {
                result = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), applicationFolder, subFolder);
                System.IO.Directory.CreateDirectory(result);
            }
            catch (Exception)
            {
                // Any failure, such as being unable to create the directory, falls back to the
                // drive root so that later path building still has a folder.
                result = "C:\\";
            }

            return result;
        }

        #region Component Designer generated code

        private System.Diagnostics.EventLog eventLog;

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
            this.eventLog = new System.Diagnostics.EventLog();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).BeginInit();
            this.eventLog.Log = "BelsatraWebConfig";
            this.eventLog.Source = "hWatchdog";
            // 
            // BelsatraWatchdog
            // 
            this.ServiceName = "hWatchdog";
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).EndInit();

        }

        #endregion
    }
}
