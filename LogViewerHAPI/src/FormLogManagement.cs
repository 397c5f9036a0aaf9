using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonInterface;

namespace LogViewerHAPI
{
    /// <summary>
    /// The log lines that the web API keeps for each interface declared in the registry with a web service, read
    /// every second. Each line starts with its interface (the first columns of ConfigurationLog.ToString(): hotel at
    /// 3 to 7, protocol at 14 to 16), which the list's hotel and protocol filters read.
    /// </summary>
    public partial class FormLogManagement : Form
    {
        public static FormLogManagement instance;

        private readonly List<ConfigurationLog> logConfigs = new List<ConfigurationLog>();
        private readonly int maximumLines;

        public FormLogManagement(int pId, string hotels, string protocols)
        {
            InitializeComponent();
            instance = this;
            if (pId != 0) WatchParentProcess(pId);

            textBoxHotel.Text = hotels;
            textBoxProtocol.Text = protocols;

            Registry registry = new Registry();
            maximumLines = Convert.ToInt32(registry.GetLogMaximumLines());
            foreach (ConfigurationInterface config in registry.GetInterfaceConfiguration(null))
            {
                // The registry reads an interface without a web service as "http://".
                if (config.WebService.UrlList[0] == "http://")
                    continue;
                logConfigs.Add(new ConfigurationLog(Util.GetIpAddress(), config.RunList[0], config.Database, config.Hotel, config.Declaration, config.Smtp,
                                                    new ConfigurationWebService(config.WebService.UrlList[0], config.WebService.UsernameList[0], config.WebService.PasswordList[0]),
                                                    config.LogPort, config.Support) { lastLogLine = string.Empty });
            }

            new Thread(ReadLogLines) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Asks the web API for each interface's new lines, one interface after the other, every second.
        /// </summary>
        private void ReadLogLines()
        {
            try
            {
                while (!IsDisposed)
                {
                    foreach (ConfigurationLog logConfig in logConfigs)
                        WebService.GetHApiLogLines(new object[] { logConfig, new WebService.GetHApiLogLinesCallback(AddLogLines) });
                    Thread.Sleep(1000);
                }
            }
            catch (InvalidOperationException)
            {
                // The window closed while a reply was being handed to it.
            }
        }

        private void AddLogLines(List<string> logLines, ConfigurationLog configLog, bool isInterfaceClosed)
        {
            configLog.isActive = !isInterfaceClosed;
            if (logLines == null || logLines.Count == 0)
                return;

            foreach (string logLine in logLines)
            {
                configLog.AddLogLine(logLine, false, maximumLines);
                configLog.lastLogLine = logLine;
            }

            // The lines of each interface in turn.
            listBoxLog.BeginUpdate();
            listBoxLog.Items.Clear();
            foreach (ConfigurationLog config in logConfigs)
                foreach (string line in config.logLines)
                    listBoxLog.Items.Add(config.ToString().Substring(0, 17) + " " + line);
            listBoxLog.EndUpdate();
        }

        private void Filter_TextChanged(object sender, EventArgs e)
        {
            listBoxLog.selectedHotel = GetFilter(textBoxHotel.Text);
            listBoxLog.selectedProtocol = GetFilter(textBoxProtocol.Text);
            // Mono keeps each item's measured height until Refresh, also through its removal and re-adding.
            listBoxLog.Refresh();
            listBoxLog.BeginUpdate();
            listBoxLog.RefreshItemHeight();
            listBoxLog.EndUpdate();
        }

        /// <summary>
        /// The numbers of a filter box, or null (every line) when it is blank.
        /// </summary>
        private static List<string> GetFilter(string text)
        {
            List<string> filter = text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            return filter.Count > 0 ? filter : null;
        }

        private void WatchParentProcess(int pId)
        {
            foreach (Process s in Process.GetProcesses()) if (s.Id == pId) { s.EnableRaisingEvents = true; s.Exited += CloseProcess; }
        }

        private void CloseProcess(object sender, EventArgs e)
        {
            try { this.Invoke((MethodInvoker)delegate { Close(); }); } catch (Exception) { }
        }
    }
}
