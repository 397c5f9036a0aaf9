// Stands in for Infragistics here (Infragistics.Win.UltraWinGrid): the grid. The rows of the first band are
// shown in one DataGridView; where the data source has a child band, the child rows of the active row are
// shown in a second one under it. Its caption is the grid's Text.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid : UltraGridBase
    {
        private readonly Label caption;
        private readonly GridView rootView;
        private readonly GridView childView;
        private readonly Splitter splitter;

        public UltraGrid()
        {
            rootView = new GridView(this, () => Rows) { Dock = DockStyle.Fill };
            // Child rows go to a separate view under the root rows in this stub, for the first
            // child band only and only for the active root row, unlike Infragistics, which shows
            // child bands nested under each parent row in one hierarchical view.
            childView = new GridView(this, ChildRows) { Dock = DockStyle.Bottom, Height = 120, Visible = false };
            splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
            caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleCenter, Visible = false };
            Views.Add(rootView);
            Views.Add(childView);
            Controls.Add(rootView);
            Controls.Add(splitter);
            Controls.Add(childView);
            Controls.Add(caption);
        }

        public event RowEventHandler BeforeRowActivate;
        public event EventHandler AfterRowActivate;
        public event CellEventHandler CellChange;
        public event EventHandler AfterExitEditMode;
        public event DoubleClickCellEventHandler DoubleClickCell;

        /// <summary>The rows of the first child band under the active row of the first band.</summary>
        private RowsCollection ChildRows()
        {
            UltraGridBand childBand = null;
            foreach (UltraGridBand band in DisplayLayout.Bands)
                if (band.DataBand != null && band.ParentBand != null && band.ParentBand == Rows.Band)
                {
                    childBand = band;
                    break;
                }
            bool hasChildBand = childBand != null;
            childView.Visible = splitter.Visible = hasChildBand;
            UltraGridRow parent = ActiveRow;
            while (parent != null && parent.ParentRow != null)
                parent = parent.ParentRow;
            return hasChildBand && parent != null ? parent.GetChildRows(childBand) : null;
        }

        internal override void OnActiveRowChanged()
        {
            base.OnActiveRowChanged();
            if (ActiveRow == null || ActiveRow.ParentRow == null)
                childView.RefreshLater();
        }

        internal override void OnRowsReset()
        {
            base.OnRowsReset();
            RefreshCaption();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            RefreshCaption();
        }

        private void RefreshCaption()
        {
            caption.Text = Text;
            caption.Visible = DisplayLayout.CaptionVisible == DefaultableBoolean.True && !string.IsNullOrEmpty(Text);
            Font font = DisplayLayout.CaptionAppearance.FontData.ToFont(Font);
            if (font != null)
                caption.Font = font;
        }

        internal override void OnBeforeRowActivate(RowEventArgs e)
        {
            BeforeRowActivate?.Invoke(this, e);
        }

        internal override void OnAfterRowActivate(EventArgs e)
        {
            AfterRowActivate?.Invoke(this, e);
        }

        internal override void OnCellChange(CellEventArgs e)
        {
            CellChange?.Invoke(this, e);
        }

        internal override void OnAfterExitEditMode(EventArgs e)
        {
            AfterExitEditMode?.Invoke(this, e);
        }

        internal override void OnDoubleClickCell(DoubleClickCellEventArgs e)
        {
            DoubleClickCell?.Invoke(this, e);
        }
    }
}
