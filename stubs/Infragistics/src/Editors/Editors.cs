// Stands in for Infragistics here (Infragistics.Win.UltraWinEditors): the text editor (a TextBox, also used as
// a grid column's password editor) and the numeric editor (a NumericUpDown whose Value is an int, kept between
// MinValue and MaxValue).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraNumericEditor : NumericUpDown
    {
        public UltraNumericEditor()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public new object Value
        {
            get { return (int)base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value))); }
        }

        public object MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = Convert.ToDecimal(value); }
        }

        public object MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = Convert.ToDecimal(value); }
        }

        /// <summary>"nnnn": at most that many digits, which MaxValue already bounds.</summary>
        public string MaskInput { get; set; }

        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
    }
}

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>The list view, over the WinForms ListView; items are added by key and text. A list that is
    /// not multi-column is shown as one full-width column.</summary>
    public class UltraListView : ListView, ISupportInitialize
    {
        private UltraListViewStyle style = UltraListViewStyle.Details;
        private bool multiColumn = true;

        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(base.Items);
            ViewSettingsList = new UltraListViewListSettings(this);
            HeaderStyle = ColumnHeaderStyle.None;
            Columns.Add(string.Empty, -2);
            ApplyView();
        }

        public new UltraListViewItemsCollection Items { get; private set; }
        public UltraListViewListSettings ViewSettingsList { get; private set; }

        public new UltraListViewStyle View
        {
            get { return style; }
            set { style = value; ApplyView(); }
        }

        internal bool MultiColumn
        {
            get { return multiColumn; }
            set { multiColumn = value; ApplyView(); }
        }

        private void ApplyView()
        {
            base.View = style == UltraListViewStyle.List && multiColumn ? System.Windows.Forms.View.List : System.Windows.Forms.View.Details;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (Columns.Count > 0)
                Columns[0].Width = Math.Max(ClientSize.Width - 4, 20);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraListViewItemsCollection
    {
        private readonly ListView.ListViewItemCollection items;

        internal UltraListViewItemsCollection(ListView.ListViewItemCollection items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }
        public ListViewItem this[int index] { get { return items[index]; } }

        public ListViewItem Add(string key, string text)
        {
            return items.Add(key, text, -1);
        }

        public void Clear()
        {
            items.Clear();
        }
    }

    public class UltraListViewListSettings
    {
        private readonly UltraListView listView;

        internal UltraListViewListSettings(UltraListView listView)
        {
            this.listView = listView;
        }

        public bool MultiColumn
        {
            get { return listView.MultiColumn; }
            set { listView.MultiColumn = value; }
        }

        /// <summary>The items' image size; the items carry no image here.</summary>
        public System.Drawing.Size ImageSize { get; set; }
    }

    public enum UltraListViewStyle { Details, List }
}

namespace Infragistics.Win.Misc
{
    /// <summary>The group box, over the WinForms GroupBox; the header appearance's colour and font are its caption's.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private Appearance headerAppearance = new Appearance();

        public Appearance HeaderAppearance
        {
            get { return headerAppearance; }
            set
            {
                headerAppearance = value ?? new Appearance();
                if (!headerAppearance.ForeColor.IsEmpty)
                    ForeColor = headerAppearance.ForeColor;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Infragistics.Win.IGControls
{
    /// <summary>The context menu, a WinForms ContextMenu.</summary>
    public class IGContextMenu : ContextMenu
    {
    }

    /// <summary>A menu item, a WinForms MenuItem (its Tag travels to the click handler through the sender).</summary>
    public class IGMenuItem : MenuItem
    {
        public IGMenuItem(string text, EventHandler onClick) : base(text, onClick)
        {
        }
    }
}
