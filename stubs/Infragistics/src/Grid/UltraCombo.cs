// Stands in for Infragistics here (Infragistics.Win.UltraWinGrid): the drop-down grid combo. Its box shows the
// value (with a checked list, the checked rows' values joined by ListSeparator); the button drops the rows down
// in a grid where the CheckStateMember column's boxes are ticked. ValueMember names the column of the value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : UltraGridBase, ICheckedItemList
    {
        private readonly TextBox box;
        private readonly Button dropButton;
        private readonly GridView listView;
        private readonly ToolStripDropDown dropDown;
        private bool readOnly;

        public UltraCombo()
        {
            CheckedListSettings = new EditorCheckedListSettings();
            // The box is always read-only in this stub, so its text comes only from the active row
            // or the checked rows; in Infragistics the text portion of an UltraCombo can be typed
            // into.
            box = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
            dropButton = new Button { Text = "\u25BE", Dock = DockStyle.Right, Width = 20 };
            listView = new GridView(this, () => Rows) { Width = 300, Height = 160 };
            Views.Add(listView);
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(listView) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = listView.Size });
            dropButton.Click += (sender, e) => dropDown.Show(this, 0, Height);
            box.Click += (sender, e) => dropDown.Show(this, 0, Height);
            Controls.Add(box);
            Controls.Add(dropButton);
            Height = 21;
        }

        public EditorCheckedListSettings CheckedListSettings { get; private set; }
        /// <summary>
        /// Stored and never read in this stub, so no auto-completion takes place; in Infragistics
        /// it completes text typed into the combo.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public string ValueMember { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; dropButton.Enabled = !value; }
        }

        internal override bool IsReadOnlyControl { get { return readOnly; } }

        /// <summary>The checked rows' values with a checked list; else the active row's value.</summary>
        public object Value
        {
            get
            {
                if (CheckedListSettings.EditorValueSource == EditorWithComboValueSource.CheckedItems)
                    return CheckedValues();
                return ActiveRow == null || string.IsNullOrEmpty(ValueMember) ? null : ActiveRow.GetCellValue(ValueMember);
            }
        }

        public event EditorCheckedListSettings.CheckStateChangedHandler CheckStateChanged;

        IList ICheckedItemList.Value { get { return CheckedValues(); } }

        void ICheckedItemList.SetCheckState(int index, CheckState checkState)
        {
            Rows[index].Cells[CheckedListSettings.CheckStateMember].Value = checkState == CheckState.Checked;
        }

        private List<object> CheckedValues()
        {
            List<object> values = new List<object>();
            string member = CheckedListSettings.CheckStateMember;
            if (string.IsNullOrEmpty(member) || !Rows.Band.Columns.Exists(member))
                return values;
            foreach (UltraGridRow row in Rows)
                if (Convert.ToBoolean(row.GetCellValue(member), CultureInfo.InvariantCulture))
                    values.Add(string.IsNullOrEmpty(ValueMember) ? row.Cells[0].Value : row.GetCellValue(ValueMember));
            return values;
        }

        internal override void OnUnboundValueChanged(UltraGridRow row, UltraGridColumn column)
        {
            base.OnUnboundValueChanged(row, column);
            if (column.Key == CheckedListSettings.CheckStateMember)
            {
                RefreshText();
                CheckStateChanged?.Invoke(this, new EditorCheckedListSettings.CheckStateChangedEventArgs(row.Index, Convert.ToBoolean(row.GetCellValue(column)) ? CheckState.Checked : CheckState.Unchecked));
            }
        }

        internal override void OnActiveRowChanged()
        {
            base.OnActiveRowChanged();
            RefreshText();
        }

        internal override void OnRowsChanged(RowsCollection rows)
        {
            base.OnRowsChanged(rows);
            RefreshText();
        }

        private void RefreshText()
        {
            if (CheckedListSettings.EditorValueSource == EditorWithComboValueSource.CheckedItems || !string.IsNullOrEmpty(CheckedListSettings.CheckStateMember))
            {
                List<string> texts = new List<string>();
                foreach (object value in CheckedValues())
                    texts.Add(Convert.ToString(value, CultureInfo.CurrentCulture));
                box.Text = string.Join(CheckedListSettings.ListSeparator, texts.ToArray());
            }
            else
                box.Text = Convert.ToString(Value, CultureInfo.CurrentCulture);
        }
    }
}
