/*
 * Hides log lines by giving them zero height instead of removing them, so the item list itself
 * never changes when a filter does. Each line is tested on two fixed-position fields against two
 * optional lists of allowed values. Heights are set when items are added, so after changing either
 * list the caller must run RefreshItemHeight to apply it. Drawing skips zero-height lines and
 * paints the rest one by one.
 */
using LormeRa;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LogViewerHAPI
{
    class DoubleBufferedListBox : ListBox
    {
        /// <summary>
        /// Null disables filtering on this field; otherwise a line is shown only if its trimmed
        /// field is in the list, and both filters must pass.
        /// </summary>
        public List<string> selectedHotel;
        public List<string> selectedProtocol;

        public DoubleBufferedListBox()
        {
            // Painting happens only in WM_PAINT into a back buffer, and background erasing is
            // skipped, so scrolling a long log does not flicker.
            SetStyle(ControlStyles.Opaque | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            DrawMode = DrawMode.OwnerDrawVariable;
            DrawItem += DoubleBufferedListBox_DrawItem;
            MeasureItem += DoubleBufferedListBox_MeasureItem;
        }

        private void DoubleBufferedListBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (Items.Count == 0 || e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }

            bool isShown = true;
            string line = Items[e.Index].ToString();
            if (selectedHotel != null)
            {
                // Characters 3 to 7 hold the hotel field, so a line must have at least 8
                // characters here, and 17 for the protocol field below, or Substring throws.
                string hotel = line.Substring(3, 5).Trim();
                isShown &= selectedHotel.Contains(hotel);
            }
            if (selectedProtocol != null)
            {
                string protocol = line.Substring(14, 3).Trim();
                isShown &= selectedProtocol.Contains(protocol);
            }

            // A shown line is 13 pixels tall; height 0 keeps the item in the list but hides it.
            e.ItemHeight = isShown ? 13 : 0;
        }

        public void RefreshItemHeight()
        {
            // Clearing and re-adding every item makes MeasureItem run again for each one with the
            // current filters, e.g. after setting selectedHotel to one hotel.
            SuspendLayout();

            object[] items = new object[Items.Count];
            Items.CopyTo(items, 0);
            Items.Clear();
            for (int i = 0; i < items.Length; i++)
            {
                Items.Add(items[i]);
            }

            ResumeLayout();
        }

        /// <summary>
        /// Pinta CADA elemento individualmente
        /// </summary>
        public void DoubleBufferedListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // A line filtered out (height 0) is not drawn: Mono asks for it too, and does not clip its text to its bounds.
            if (Items.Count == 0 || e.Index < 0 || e.Index >= Items.Count || e.Bounds.Height == 0)
            {
                return;
            }
            
            e.DrawBackground();
            e.DrawFocusRectangle();
            e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, new SolidBrush(e.ForeColor), e.Bounds);
        }
    }
}
