/*
 * Writes a web API configuration file holding two hotels and points the HWebAPI XMLFilename
 * registry value at it. It then shows the XML configuration tab inside a TabHost and works its
 * navigation tree, property grid and context menu the way a user would. Every check reloads the
 * file from disk, so it proves the tab saved the change and not just that it showed it. The
 * constructor's order matters: the file exists and the registry value is set before the tab is
 * created and given its parameters. Dispose undoes the registry value first and the host last.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Backend.Tests.CommonDatabase;
using Backend.Tests.InterfaceConfig;
using hXmlConfig;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Backend.Tests.XmlConfig
{
    /// <summary>
    /// The XML configuration tab (043) on the web API's configuration file (HWebAPI XMLFilename) that holds hotels 7 and 8;
    /// the DSN's database is hotel 7's (its serial number). The user has no user code, so duplicating and deleting
    /// are open to them.
    /// </summary>
    [Collection("configuration tabs")]
    public sealed class XmlConfigTests : IDisposable
    {
        /// <summary>
        /// The same two-interface block goes into both hotels. That lets a change to hotel 7's list
        /// be checked against hotel 8's untouched copy at the end.
        /// </summary>
        const string Interfaces = "<Interfaces><Interface><InterfaceNumber>19</InterfaceNumber><Protocol>19</Protocol><Description>Talmevan</Description><Active>1</Active></Interface>"
            + "<Interface><InterfaceNumber>38</InterfaceNumber><Protocol>38</Protocol><Description>CRM</Description><Active>1</Active></Interface></Interfaces>";
        readonly TabHost host = new TabHost();
        readonly string file;
        readonly RegistryValue xmlFilename;
        readonly XmlConfigTab tab;
        readonly UltraTree tree;

        public XmlConfigTests()
        {
            file = Path.Combine(host.Db.Folder, "hWebAPIConfig.xml");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<hWebApiConfig><UserName>hapi</UserName><Password>secret</Password><Hotels>"
                + "<Hotel><HotelNo>7</HotelNo><Active>1</Active><Dsn>HOTEL</Dsn>" + Interfaces + "</Hotel>"
                + "<Hotel><HotelNo>8</HotelNo><Active>1</Active><Dsn>OTHER</Dsn>" + Interfaces + "</Hotel></Hotels></hWebApiConfig>");
            // Set before the tab is created, so that when the tab is shown it can find the file
            // through this registry value.
            xmlFilename = new RegistryValue(@"Allerel Software\HWebAPI", "XMLFilename", file);
            tab = host.Show(new XmlConfigTab(host.ComboBoxDsn));
            tree = TabHost.Find<UltraTree>(tab, "treeNavigator");
            // SetParameters gets the DSN's name, so the tree shows only the matching hotel. Pump
            // then lets the tab finish before the tree is read.
            tab.SetParameters(host.Dsn.Name, "en", false, null);
            TabHost.Pump();
        }

        public void Dispose()
        {
            // Released in reverse order of creation: the registry value first, then the host with
            // its database folder.
            xmlFilename.Dispose();
            host.Dispose();
        }

        XmlDocument Saved()
        {
            var document = new XmlDocument();
            // The file is loaded fresh on every call, so assertions see what the tab wrote, not
            // the tab's in-memory document.
            document.Load(file);
            return document;
        }

        /// <summary>
        /// Single throws if no child has the text, or if more than one does, so duplicate sibling
        /// texts fail at this point.
        /// </summary>
        UltraTreeNode Node(UltraTreeNode parent, string text) => parent.Nodes.Single(n => n.Text == text);

        /// <summary>
        /// Only the DSN's hotel (7) is visible, so Single finds exactly one node. If both hotels
        /// were shown, it would throw.
        /// </summary>
        UltraTreeNode Hotel => Node(tree.Nodes[0], "Hotels").Nodes.Single(n => n.Visible);

        /// <summary>Right-clicks the node as a user does, then clicks the item of the context menu the tab made.</summary>
        void ContextMenuItem(UltraTreeNode node, int item)
        {
            tree.SelectedNode = node;
            var point = new System.Drawing.Point(node.Bounds.X + 2, node.Bounds.Y + 2);
            // OnMouseDown is protected, so it is invoked by reflection with a right-button event
            // two pixels inside the node's bounds. This lets the tab build its context menu for
            // that node just as it would for a real click.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Right, 1, point.X, point.Y, 0) });
            // In the test, item 0 duplicates the node and item 1 deletes it.
            tree.ContextMenu.MenuItems[item].PerformClick();
            TabHost.Pump();
        }

        [Fact]
        public void TheTreeShowsTheDsnsHotel_ANodeIsEditedDuplicatedAndDeleted_AndTheFileIsSaved()
        {
            Assert.Equal("hWebApiConfig", tree.Nodes[0].Text);
            var hotels = Node(tree.Nodes[0], "Hotels").Nodes;
            // Hotel 7's node is visible and hotel 8's is hidden, in file order.
            Assert.Equal(new[] { true, false }, hotels.Select(h => h.Visible).ToArray());

            // The value is edited in the property grid; an Active value other than 0 or 1 is refused.
            var active = Node(Hotel, "Active").Nodes[0];
            tree.SelectedNode = active;
            TabHost.Pump();
            var value = (XmlPropertyGrid)TabHost.Find<PropertyGrid>(tab, "PropertyGridElementXml").SelectedObject;
            // "2" is outside 0 and 1, so the file keeps the old value of 1.
            value.ElementValue = "2";
            Assert.Equal("1", Saved().SelectSingleNode("//Hotel[HotelNo=7]/Active").InnerText);
            // After "0", both the file and the tree node's text show 0 at once, without any
            // separate save step.
            value.ElementValue = "0";
            Assert.Equal("0", Saved().SelectSingleNode("//Hotel[HotelNo=7]/Active").InnerText);
            Assert.Equal("0", active.Text);

            // A duplicated interface starts as interface 0, inactive.
            ContextMenuItem(Node(Hotel, "Interfaces").Nodes[1], 0);
            // The duplicate of interface 38 is added at the end as 0,0, not as a copy of 38,1.
            Assert.Equal(new[] { "19,1", "38,1", "0,0" }, Saved().SelectNodes("//Hotel[HotelNo=7]/Interfaces/Interface").Cast<XmlNode>()
                .Select(i => i["InterfaceNumber"].InnerText + "," + i["Active"].InnerText).ToArray());
            Assert.Equal(3, Node(Hotel, "Interfaces").Nodes.Count);

            // Pre-answers the delete confirmation with OK, so the menu click below does not block
            // on a message box.
            MessageBoxAnswer.Press("OK");
            // Item 1 on the first interface deletes 19, leaving 38 and the duplicate in that
            // order.
            ContextMenuItem(Node(Hotel, "Interfaces").Nodes[0], 1);
            Assert.Equal(new[] { "38", "0" }, Saved().SelectNodes("//Hotel[HotelNo=7]/Interfaces/Interface/InterfaceNumber").Cast<XmlNode>().Select(n => n.InnerText).ToArray());
            Assert.Equal(2, Node(Hotel, "Interfaces").Nodes.Count);
            // Hotel 8 still has both of its interfaces, so the edits stayed inside the selected
            // hotel.
            Assert.Equal(2, Saved().SelectNodes("//Hotel[HotelNo=8]/Interfaces/Interface").Count);
        }
    }
}
