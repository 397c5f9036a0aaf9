/*
 * Loads the log settings and the web service settings of the first HDistribution interface from a
 * Registry object into the tab's controls, then writes each edit straight back. The executeEvent
 * flag keeps the text handlers from saving while Init fills the boxes, and while the web service
 * handler is already saving. Log settings are saved only when all three boxes hold digits. The web
 * service handler rebuilds the whole interface entry from its stored values and replaces only the
 * URL, username and password.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using CommonInterface;
using LormeRa;

namespace InterfaceConfiguration
{
    public partial class LogTab : UserControl, IInterfaceConfigurationTabPage
    {
        private Registry registry;

        private String logViewerFilters;

        /// <summary>
        /// While false, the TextChanged handlers return at once, so values set in code are not
        /// saved.
        /// </summary>
        private bool executeEvent = true;
        /// <summary>
        /// Passed as the first argument to the log viewer process.
        /// </summary>
        private int pId = 0;

        public LogTab(int pId, String logViewerFilters)
        {
            InitializeComponent();

            this.pId = pId;
            this.logViewerFilters = logViewerFilters;

            Init();
        }

        private void Init()
        {
            // Init sets Text on boxes whose handlers would otherwise save each value as it is
            // loaded.
            executeEvent = false;

            registry = new Registry();

            TextBoxUdpPort.Text = registry.GetLogUdpPort();
            TextBoxMaxLines.Text = registry.GetLogMaximumLines();
            TextBoxMaxSize.Text = registry.GetLogMaximumSize();
            // The CheckedChanged handler does not check executeEvent, so a change here also calls
            // SetFullHDistributionLog with the loaded value.
            checkBoxShowAllLogs.Checked = registry.GetHDistributionFullLog();

            List<ConfigurationInterface> i = registry.GetInterfaceConfiguration(new List<CommonInterface.Types.Protocol> { CommonInterface.Types.Protocol.HDistributionProtocol });
            if (i != null && i.Count > 0 && i[0] != null && i[0].WebService != null)
            {
                if (i[0].WebService.UrlList != null && i[0].WebService.UrlList[0] != null) textBoxWebServiceURL.Text = i[0].WebService.UrlList[0];
                if (i[0].WebService.UsernameList != null && i[0].WebService.UsernameList[0] != null) textBoxWebServiceUsername.Text = i[0].WebService.UsernameList[0];
                if (i[0].WebService.PasswordList != null && i[0].WebService.PasswordList[0] != null) textBoxWebServicePassword.Text = i[0].WebService.PasswordList[0];
            }

            executeEvent = true;
        }

        private void SaveLogConfiguration()
        {
            String udpPort = TextBoxUdpPort.Text.Trim();
            String maximumLines = TextBoxMaxLines.Text.Trim();
            String maximumSize =  TextBoxMaxSize.Text.Trim();

            // The blank check comes first because IsStringDigit returns true for an empty string.
            if (!string.IsNullOrWhiteSpace(udpPort) && !string.IsNullOrWhiteSpace(maximumLines) && !string.IsNullOrWhiteSpace(maximumSize)
                && IsStringDigit(udpPort) && IsStringDigit(maximumLines) && IsStringDigit(maximumSize))
            {
                // All three values are written together, so one valid edit also rewrites the other
                // two.
                registry.SetLogConfiguration(udpPort, maximumLines, maximumSize);
            }
        }

        private void LogConfiguration_TextChanged(object sender, EventArgs e)
        {
            if (!executeEvent)
                return;

            SaveLogConfiguration();
        }

        public bool IsStringDigit(String str)
        {
            str = str.Trim();

            // Char.IsDigit takes any Unicode decimal digit and there is no range check, so "99999"
            // passes as a port.
            for (int i = 0; i < str.Length; i++)
                if (!Char.IsDigit(str, i))
                    return false;

            return true;
        }

        private void ButtonClearConfiguration_Click(object sender, EventArgs e)
        {
            // Each assignment raises TextChanged, and each save sends all three boxes. After the
            // first line the port is the default while the other two keep their old values. Only
            // the last save has all three defaults.
            TextBoxUdpPort.Text = registry.defaultInterfaceLogPort;
            TextBoxMaxLines.Text = registry.defaultMaxLogLines;
            TextBoxMaxSize.Text = registry.defaultMaxLogSize;
        }

        private void ButtonOpenLogManagement_Click(object sender, EventArgs e)
        {
            try
            {
                // The arguments are the process id and the filters joined by a space. With pId 12
                // and empty filters, "12 " trims to "12". Any failure to start the process is
                // ignored.
                Process.Start(new ProcessStartInfo("hLogViewerHAPI.exe", (pId + " " + logViewerFilters).Trim()));
            }
            catch
            {
            }
        }

        public void SetParameters(String dsn, String language, bool isAllerelUser, int? inUserCode)
        {
           
        }

        private void HDistributionWebServiceConfig_Changed(object sender, EventArgs e)
        {
            if (!executeEvent)
                return;

            executeEvent = false;

            try
            {
                List<ConfigurationInterface> i = registry.GetInterfaceConfiguration(new List<CommonInterface.Types.Protocol> { CommonInterface.Types.Protocol.HDistributionProtocol });
                if (i.Count > 0 && i[0] != null)
                {
                    // The key uses only the protocol number, with zeros for the other parts.
                    RegistryUniqueKey uniqueKey = new RegistryUniqueKey(0, 0, 0, (int)i[0].Declaration.Protocol);

                    // MailAddress throws FormatException on an empty or malformed hotel or support
                    // address. The catch below reports this in a message box, and nothing is
                    // saved.
                    ConfigurationItem config = new ConfigurationItem((int)i[0].Declaration.Protocol, i[0].Declaration.GetFormattedProtocol(), i[0].Database.Dsn, i[0].LogPort.TcpLogPortList[0],
                                                                     textBoxWebServiceURL.Text.Trim(), textBoxWebServiceUsername.Text.Trim(), textBoxWebServicePassword.Text.Trim(),
                                                                     new System.Net.Mail.MailAddress(i[0].Hotel.HotelEmail, i[0].Hotel.HotelName), new System.Net.Mail.MailAddress(i[0].Support.SupportEmail, i[0].Support.SupportName),
                                                                     i[0].Smtp.Server, i[0].Smtp.Port, i[0].Smtp.IsSSL, i[0].Smtp.Username, i[0].Smtp.Password);

                    UpdateRegistryKey(uniqueKey, config);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Web service configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            executeEvent = true;
        }

        private void UpdateRegistryKey(RegistryUniqueKey uniqueKey, ConfigurationItem config)
        {
            // Writes the entry with a fixed zero id, a list holding one zero, and one true flag.
            // The protocol name comes from the enum value.
            registry.CreateInterfaceConfiguration(uniqueKey, config.Dsn, 0, new List<int> { 0 }, 0, ((CommonInterface.Types.Protocol)config.Protocol).ToString(), config.Protocol, new List<bool> { true },
                config.LogPortList, config.WebServiceUrlList, config.WebServiceUsernameList, config.WebServicePasswordList, config.HotelEmail,
                config.SupportEmail, config.EmailServer, config.EmailPort, config.EmailSSL, config.EmailUsername, config.EmailPassword);
        }

        private void checkBoxShowAllLogs_CheckedChanged(object sender, EventArgs e)
        {
            registry.SetFullHDistributionLog(checkBoxShowAllLogs.Checked);
        }
    }
}
