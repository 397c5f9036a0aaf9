using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace solraTix.Subclass
{
    /// <summary>
    /// A custom checklist box that has the ability to disable specific checkboxes
    /// </summary>
    public class CheckedListBoxDisabledItems : CheckedListBox
    {
        /// <summary>
        /// A collection of items that are disabled
        /// </summary>
        private readonly List<String> disabledItems = new List<String>();

        /// <summary>
        /// A collection of item index numbers that are disabled
        /// </summary>
        private readonly List<Int32> disabledIndexes = new List<Int32>();

        /// <summary>
        /// Disable a specific item by item text
        /// </summary>
        /// <param name="columnHeader">Text of the item to disable</param>
        public void Disable(String columnHeader)
        {
            if (!disabledItems.Contains(columnHeader))
            {
                disabledItems.Add(columnHeader);
                // Unchecks every item whose text matches, since labels may repeat.
                DisableInternalCheckbox(columnHeader);
                this.Refresh();
            }
        }

        /// <summary>
        /// Enable a specific item by item text
        /// </summary>
        /// <param name="columnHeader">Text of the item to enable</param>
        public void Enable(String columnHeader)
        {
            // Only drops the text entry; the item is not re-checked, and an index-based disable of
            // the same item still greys it.
            disabledItems.Remove(columnHeader);
            this.Refresh();
        }

        /// <summary>
        /// Disables an internal checkbox by columnHeader
        /// </summary>
        /// <param name="columnHeader">Checkbox item to disable</param>
        private void DisableInternalCheckbox(String columnHeader)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                String tempItem = Items[i].ToString();
                if (tempItem == columnHeader)
                    SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Disable a specific item by item number
        /// </summary>
        /// <param name="indexNumber">Item number of the item to disable</param>
        public void Disable(Int32 indexNumber)
        {
            // Positions are stored as given and not shifted when items are inserted or removed.
            if (!disabledIndexes.Contains(indexNumber))
            {
                disabledIndexes.Add(indexNumber);
                DisableInternalCheckbox(indexNumber);
                this.Refresh();
            }
        }

        /// <summary>
        /// Enable a specific item by item number
        /// </summary>
        /// <param name="indexNumber">Item number of the item to enable</param>
        public void Enable(Int32 indexNumber)
        {
            disabledIndexes.Remove(indexNumber);
            this.Refresh();
        }

        /// <summary>
        /// Disables an internal checkbox by indexNumber
        /// </summary>
        /// <param name="indexNumber">Checkbox item to disable</param>
        private void DisableInternalCheckbox(Int32 indexNumber)
        {
            // The index must lie within Items.
            SetItemChecked(indexNumber, false);
        }

        /// <summary>
        /// Draws an item in the checkbox on the screen
        /// </summary>
        /// <param name="e">Data attached to the draw item action</param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // If show is true, then display the item normally
            Boolean show = true;

            if (Items.Count > 0)
            {
                // Text and position are checked separately, so an item stays greyed while either
                // list still holds it. Every item whose ToString text matches is greyed, not just
                // the first.
                String tempItem = Items[e.Index].ToString();

                // Disable item if in disabled collections
                if (disabledItems.Contains(tempItem) || disabledIndexes.Contains(e.Index))
                {
                    // base drawing is skipped, so a disabled item always shows an unchecked,
                    // greyed box whatever its real checked state.
                    show = false;
                    // The glyph width sets where the label starts, so the text sits to the right
                    // of the box with a few pixels of padding.
                    Size glyphSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, CheckBoxState.UncheckedDisabled);
                    CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.X + 1, e.Bounds.Y + 1),
                        new Rectangle(new Point(e.Bounds.X + glyphSize.Width + 3, e.Bounds.Y), new Size(e.Bounds.Width - glyphSize.Width, e.Bounds.Height)),
                        tempItem, Font, TextFormatFlags.Default, false, CheckBoxState.UncheckedDisabled);
                }
            }

            // Draw the item normally
            if (show)
                base.OnDrawItem(e);
        }

        /// <summary>
        /// Keeps a disabled item from being checked
        /// </summary>
        /// <param name="ice">Data attached to the item check action</param>
        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            String tempItem = Items[ice.Index].ToString();
            if ((disabledItems.Contains(tempItem) || disabledIndexes.Contains(ice.Index)) && ice.NewValue != CheckState.Unchecked)
                ice.NewValue = ice.CurrentValue;
            base.OnItemCheck(ice);
        }

        /// <summary>
        /// Clear all disabled items in the control
        /// </summary>
        public void ClearDisabledItems()
        {
            // Clears both text and index entries; no item is re-checked.
            disabledIndexes.Clear();
            disabledItems.Clear();
            this.Refresh();
        }
    }
}
