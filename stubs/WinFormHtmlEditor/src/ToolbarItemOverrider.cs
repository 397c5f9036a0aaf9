// Stands in for the HTML editor control here: the access to the editor's toolbar items that 022
// and 025 give the focus to.
using System.Windows.Forms;

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    public class ToolbarItemOverrider
    {
        internal ToolbarItemOverrider(ToolbarItems toolbarItems)
        {
            ToolbarItems = toolbarItems;
        }

        public ToolbarItems ToolbarItems { get; private set; }
    }

    public class ToolbarItems
    {
        internal ToolbarItems(ToolStripComboBox fontName, ToolStripComboBox fontSize, ToolStripTextBox titleInsert)
        {
            FontName = fontName;
            FontSize = fontSize;
            TitleInsert = titleInsert;
        }

        public ToolStripComboBox FontName { get; private set; }
        public ToolStripComboBox FontSize { get; private set; }
        /// <summary>The document title box.</summary>
        public ToolStripTextBox TitleInsert { get; private set; }
    }
}
