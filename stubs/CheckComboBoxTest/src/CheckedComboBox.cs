// Stands in here for the CheckedComboBox sample control (CheckComboBoxTest.CheckedComboBox) that solraTix (030) uses
// to pick grouping codes and member classes: a combo box whose drop-down is a CheckedListBox. Items, CheckedItems,
// SetItemChecked and CheckOnClick are the list's; Sorted is passed on to it; the combo's text is the checked items
// joined by ValueSeparator.
using System;
using System.Windows.Forms;

namespace CheckComboBoxTest
{
    public class CheckedComboBox : ComboBox
    {
        private readonly CheckedListBox list;
        private readonly ToolStripDropDown dropDown;

        public CheckedComboBox()
        {
            list = new CheckedListBox { BorderStyle = BorderStyle.None, IntegralHeight = false };
            // ItemCheck comes before the state changes: the text is made once it has changed.
            list.ItemCheck += (sender, e) => BeginInvokeIfCreated(UpdateText);
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, AutoSize = false });
            dropDown.Closed += (sender, e) => UpdateText();
            ValueSeparator = ", ";
        }

        public new CheckedListBox.ObjectCollection Items { get { return list.Items; } }

        public CheckedListBox.CheckedItemCollection CheckedItems { get { return list.CheckedItems; } }

        public string ValueSeparator { get; set; }

        public bool CheckOnClick
        {
            get { return list.CheckOnClick; }
            set { list.CheckOnClick = value; }
        }

        public new bool Sorted
        {
            get { return list.Sorted; }
            set { list.Sorted = value; }
        }

        public void SetItemChecked(int index, bool isChecked)
        {
            list.SetItemChecked(index, isChecked);
            UpdateText();
        }

        public bool GetItemChecked(int index)
        {
            return list.GetItemChecked(index);
        }

        /// <summary>The checked items, joined by ValueSeparator, e.g. "A, B".</summary>
        private void UpdateText()
        {
            string[] texts = new string[list.CheckedItems.Count];
            for (int i = 0; i < texts.Length; i++)
                texts[i] = Convert.ToString(list.CheckedItems[i]);
            Text = string.Join(ValueSeparator, texts);
        }

        private void BeginInvokeIfCreated(Action action)
        {
            if (IsHandleCreated)
                BeginInvoke(action);
            else
                action();
        }

        /// <summary>The checked list opens under the box instead of the combo's own list.</summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new Action(() =>
            {
                DroppedDown = false;
                ToolStripControlHost host = (ToolStripControlHost)dropDown.Items[0];
                int rows = Math.Max(1, Math.Min(list.Items.Count, MaxDropDownItems));
                host.Size = new System.Drawing.Size(Width, rows * list.ItemHeight + 4);
                dropDown.Show(this, 0, Height);
                list.Focus();
            }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                dropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
