using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ErrorMessages;
using hXmlConfig;
using LormeRa;
using Microsoft.Win32;
using WebGroupConfig.UI;

namespace InterfaceConfiguration
{
    /// <summary>
    /// The window that holds the configuration tabs, one page each. Its DSN combo box lists the registered
    /// data sources and moves into the panel of the tab shown; choosing a DSN sets every tab going on it.
    /// </summary>
    public class InterfaceConfigurationWindow : Form
    {
        private readonly ComboBox ComboBoxDsn;
        private readonly TabControl TabControl;
        private readonly List<IInterfaceConfigurationTabPage> tabPages = new List<IInterfaceConfigurationTabPage>();
        private readonly string language;
        private readonly int? userCode;
        private readonly bool isAllerelUser;

        public InterfaceConfigurationWindow(string language, int? userCode, bool isAllerelUser, int pId, string logViewerFilters)
        {
            this.language = language;
            this.userCode = userCode;
            this.isAllerelUser = isAllerelUser;

            ComboBoxDsn = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200, Sorted = true };
            using (RegistryKey sources = Registry.LocalMachine.OpenSubKey(@"Software\ODBC\ODBC.INI\ODBC Data Sources"))
                if (sources != null)
                    ComboBoxDsn.Items.AddRange(sources.GetValueNames());
            ComboBoxDsn.SelectedIndexChanged += new EventHandler(ComboBoxDsn_SelectedIndexChanged);

            TabControl = new TabControl { Dock = DockStyle.Fill };
            AddTabPage("Common", new CommonConfigurationTab(ComboBoxDsn));
            AddTabPage("Log", new LogTab(pId, logViewerFilters));
            AddTabPage("Error Messages", new ErrorMessagesTab(ComboBoxDsn));
            AddTabPage("XML Configuration", new XmlConfigTab(ComboBoxDsn));
            AddTabPage("Web Site", new WebGroupTab(ComboBoxDsn));

            // Until a tab takes it into its own panel (on the first change of tab), the combo box stands on top.
            Controls.Add(TabControl);
            Controls.Add(ComboBoxDsn);
            ComboBoxDsn.Dock = DockStyle.Top;
            ClientSize = new System.Drawing.Size(780, 440);
            Text = "Interface Configuration";
        }

        /// <summary>
        /// The tab's window is made at once, so that the updates it posts to itself run on a page not shown yet.
        /// </summary>
        private void AddTabPage(string text, UserControl tab)
        {
            TabPage page = new TabPage(text);
            tab.Dock = DockStyle.Fill;
            page.Controls.Add(tab);
            TabControl.TabPages.Add(page);
            tabPages.Add((IInterfaceConfigurationTabPage)tab);
            IntPtr handle = tab.Handle;
        }

        private void ComboBoxDsn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBoxDsn.SelectedItem == null)
                return;
            Cursor = Cursors.WaitCursor;
            foreach (IInterfaceConfigurationTabPage tabPage in tabPages)
                tabPage.SetParameters(ComboBoxDsn.SelectedItem.ToString(), language, isAllerelUser, userCode);
            Cursor = Cursors.Default;
        }
    }
}
