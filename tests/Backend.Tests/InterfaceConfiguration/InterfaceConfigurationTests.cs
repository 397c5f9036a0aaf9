/*
 * Checks the configuration window's common-settings tab and log tab against a hotel database of
 * their own, and that what a user types there is stored in the machine's interface settings. Each
 * test makes its own TabHost (database, DSN and a shown window holding one tab) and drives the tab
 * as a user would. Stored values are then read back through the Registry class, not taken from the
 * grid. The RegistryTree field copies the interface key tree when the class is built. Dispose
 * closes the host first and then rewrites that key tree as it was.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using CommonInterface;
using Infragistics.Win.UltraWinGrid;
using InterfaceConfiguration;
using Xunit;

namespace Backend.Tests.InterfaceConfig
{
    /// <summary>
    /// The shared interface settings and the log settings (045) on a database of their own; the interface settings
    /// of the machine (HKLM\SOFTWARE\Allerel Software\Interface) are put back after each test.
    /// </summary>
    [Collection("configuration tabs")]
    public sealed class InterfaceConfigurationTests : IDisposable
    {
        const string Interface = @"SOFTWARE\Allerel Software\Interface";
        /// <summary>
        /// Field initializers run before each test body, so the copy is taken before the test
        /// writes anything to the key.
        /// </summary>
        readonly RegistryTree registry = new RegistryTree(Interface);
        /// <summary>
        /// Each test assigns this itself; Dispose uses ?. so that a test that fails before
        /// assigning it does not also throw there.
        /// </summary>
        TabHost host;

        public void Dispose()
        {
            host?.Dispose();
            registry.Dispose();
        }

        /// <summary>
        /// Reads the whole interface configuration from the registry, then picks the entry keyed by
        /// the protocol alone (all other key parts 0), where the shared rows are kept.
        /// </summary>
        static ConfigurationInterface Shared(Types.Protocol protocol) => ConfigurationInterface.Get(new Registry().GetInterfaceConfiguration(null), new RegistryUniqueKey(0, 0, 0, (int)protocol));

        /// <summary>
        /// Gives the Protocol text of the rows the user can see, in grid order; hidden rows are
        /// left out.
        /// </summary>
        static string[] Shown(UltraGrid grid) => grid.Rows.Cast<UltraGridRow>().Where(r => !r.Hidden).Select(r => Convert.ToString(r.Cells["Protocol"].Value)).ToArray();

        /// <summary>Types into a cell of the grid as a user does: the cell's editor text, then leaving the cell.</summary>
        static void Type(UltraGrid grid, string protocol, string column, string text, bool leave = true)
        {
            // The grid is edited through the first visible DataGridView among its child controls.
            // Single fails the test if no row, or more than one row, has the protocol text.
            var view = grid.Controls.OfType<DataGridView>().First(v => v.Visible);
            int row = Enumerable.Range(0, view.RowCount).Single(i => Convert.ToString(view[view.Columns["Protocol"].Index, i].Value) == protocol);
            view.CurrentCell = view[view.Columns[column].Index, row];
            // Opens the cell's editor; the cast on the next line needs it to be a TextBox.
            view.BeginEdit(true);
            ((TextBox)view.EditingControl).Text = text;
            // With leave false the cell stays in edit, so a test can check that unfinished text is
            // not stored yet.
            if (leave)
                view.EndEdit();
        }

        [Fact]
        public void CommonSettings_ListTheSharedEmailRows_AndAnEditIsWrittenToTheRegistry()
        {
            // One INTERFACES row is enough for the tab to build the shared e-mail rows from it.
            host = new TabHost("INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL) VALUES (35, 'PBX', 2);");
            var tab = host.Show(new CommonConfigurationTab(host.ComboBoxDsn));
            var grid = TabHost.Find<UltraGrid>(tab, "Grid");

            tab.SetParameters(host.Dsn.Name, "en", false, null);
            // Without a condition, Pump runs pending messages for about 0.3 s, long enough for the
            // tab's posted updates.
            TabHost.Pump();

            // With an interface in the database, the four shared e-mail rows are made from it; the common one is hidden.
            Assert.Equal(new[] { "EmailLicenses (103)", "LogEmail (104)", "SupportEmail (102)" }, Shown(grid));
            Assert.Equal("desk@hotel.example", Shared(Types.Protocol.LogEmail).Hotel.HotelEmail);

            Type(grid, "LogEmail (104)", "Support Name", "Log Team");
            // The value is stored as soon as the cell is left; no save button is pressed.
            Assert.Equal("Log Team", Shared(Types.Protocol.LogEmail).Support.SupportName);

            // Loading the tab again shows the stored value, not the grid's leftover edit.
            tab.SetParameters(host.Dsn.Name, "en", false, null);
            Assert.Equal("Log Team", grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["Protocol"].Value) == "LogEmail (104)").Cells["Support Name"].Value);
        }

        [Fact]
        public void WithoutInterfaces_OnlyTheCommonRowShows_AndAnAddressIsSavedOnlyOnceValid()
        {
            host = new TabHost();
            var tab = host.Show(new CommonConfigurationTab(host.ComboBoxDsn));
            var grid = TabHost.Find<UltraGrid>(tab, "Grid");
            tab.SetParameters(host.Dsn.Name, "en", false, null);
            TabHost.Pump();

            Assert.Equal(new[] { "CommonEmail (101)" }, Shown(grid));
            // With no interface in the database, the log port column is hidden and the SMTP server
            // can be edited.
            Assert.True(grid.DisplayLayout.Bands[0].Columns["Log Port"].Hidden);
            Assert.Equal(Activation.AllowEdit, grid.DisplayLayout.Bands[0].Columns["SMTP Server"].CellActivation);

            string before = Shared(Types.Protocol.CommonEmail).Support.SupportEmail;
            Type(grid, "CommonEmail (101)", "Support Email", "mail@", leave: false);
            // "mail@" is not a full address, and the cell is still being edited, so the stored
            // value stays as it was.
            Assert.Equal(before, Shared(Types.Protocol.CommonEmail).Support.SupportEmail);
            Type(grid, "CommonEmail (101)", "Support Email", "mail@hotel.example");
            // The common row's hotel address follows its support address.
            Assert.Equal(new[] { "mail@hotel.example", "mail@hotel.example" }, new[] { Shared(Types.Protocol.CommonEmail).Support.SupportEmail, Shared(Types.Protocol.CommonEmail).Hotel.HotelEmail });
        }

        [Fact]
        public void LogSettings_AreSavedWhenValid_AndTheLogViewerStartsWithItsFilters()
        {
            host = new TabHost();
            var registryAccess = new Registry();
            // Registers a distribution interface under the test DSN, so that the log tab's
            // web-service URL box has a stored entry to write to.
            registryAccess.CreateInterfaceConfiguration(new RegistryUniqueKey(0, 0, 0, (int)Types.Protocol.HDistribution), host.Dsn.Name, 0, new List<int> { 0 }, 0, "HDistribution",
                (int)Types.Protocol.HDistribution, new List<bool> { true }, new List<int> { 0 }, new List<string> { "http://" }, new List<string> { "user" }, new List<string> { "pass" },
                new MailAddress("hotel@hotel.example", "Hotel"), new MailAddress("support@hotel.example", "Support"), "127.0.0.1", 25, false, "", "");
            // The two constructor arguments come back as the viewer's command line, checked at the
            // end of the test.
            var tab = host.Show(new LogTab(5, "-hotel 7"));

            TabHost.Find<TextBox>(tab, "TextBoxUdpPort").Text = "12345";
            TabHost.Find<TextBox>(tab, "TextBoxMaxLines").Text = "80a";
            // The port is stored as soon as the text changes. "80a" is not a number, so the stored
            // maximum stays as it was.
            Assert.Equal("12345", new Registry().GetLogUdpPort());
            Assert.NotEqual("80a", new Registry().GetLogMaximumLines());

            TabHost.Find<TextBox>(tab, "textBoxWebServiceURL").Text = "http://127.0.0.1/hdistribution";
            Assert.Equal("http://127.0.0.1/hdistribution", Shared(Types.Protocol.HDistribution).WebService.UrlList[0]);

            // The viewer is found by its name in the working folder, as beside the program.
            string folder = Path.Combine(host.Db.Folder, "bin"), output = Path.Combine(folder, "arguments");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "hLogViewerHAPI.exe"), "#!/bin/sh\necho \"$@\" > '" + output + "'\n");
            // Process.Start cannot run a script that lacks the execute bit.
            System.Diagnostics.Process.Start("chmod", "+x '" + Path.Combine(folder, "hLogViewerHAPI.exe") + "'").WaitForExit();
            string current = Environment.CurrentDirectory;
            // The viewer is looked up in the current directory, so the directory is switched only
            // for the click and put back in finally.
            Environment.CurrentDirectory = folder;
            try
            {
                TabHost.Find<Button>(tab, "ButtonOpenLogManagement").PerformClick();
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
            // The viewer starts in the background; the wait lasts until the script has written its
            // arguments (at most 20 s).
            TabHost.Pump(() => File.Exists(output) && File.ReadAllText(output).Length > 0);
            // Trim drops the newline that echo adds.
            Assert.Equal("5 -hotel 7", File.ReadAllText(output).Trim());
        }

        [Fact]
        public void TheProgram_ListsTheDsns_AndSetsItsTabsGoingOnTheOneChosen()
        {
            host = new TabHost("INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL) VALUES (35, 'PBX', 2);");
            using (var window = new InterfaceConfigurationWindow("en", 1, true, 0, ""))
            {
                window.Show();
                var combo = window.Controls.OfType<ComboBox>().Single();
                var pages = window.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                Assert.Equal(new[] { "Common", "Log", "Error Messages", "XML Configuration", "Web Site" }, pages);

                // Choosing the DSN sets the tabs going on that database; its single interface
                // gives the same three shared rows as the first test.
                combo.SelectedItem = host.Dsn.Name;
                TabHost.Pump();

                Assert.Equal(3, Shown((UltraGrid)window.Controls.Find("Grid", true).Single()).Length);
            }
        }
    }
}
