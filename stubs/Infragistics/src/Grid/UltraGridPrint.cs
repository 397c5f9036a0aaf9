// Stands in for Infragistics here (Infragistics.Win.UltraWinGrid): the report grids' events (scrolling, group-by
// rows, row filters, header check boxes), scroll regions and print preview: the rows as the grid shows them (group-by
// rows, data rows, summary rows) in the visible columns, printed page by page with the column captions on each page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract partial class UltraGridBase
    {
        internal virtual void OnInitializeGroupByRow(InitializeGroupByRowEventArgs e)
        {
        }

        /// <summary>The width of the column in the first view that shows it, 100 when none does.</summary>
        internal int ShownWidth(UltraGridColumn column)
        {
            foreach (GridView view in Views)
                foreach (DataGridViewColumn shown in view.Columns)
                    if (shown.Tag == column)
                        return shown.Width;
            return 100;
        }

        internal virtual void OnAfterColRegionScroll()
        {
        }

        internal virtual void OnAfterRowFilterChanged(AfterRowFilterChangedEventArgs e)
        {
        }

        internal virtual void OnAfterHeaderCheckStateChanged(AfterHeaderCheckStateChangedEventArgs e)
        {
        }

        internal virtual void OnBeforeRowFilterDropDownPopulate(BeforeRowFilterDropDownPopulateEventArgs e)
        {
        }

        internal virtual void OnBeforeRowFilterDropDown(BeforeRowFilterDropDownEventArgs e)
        {
        }

        /// <summary>The text a cell shows: its value in the column's format; a check box column's value through its data filter.</summary>
        internal static string DisplayText(UltraGridRow row, UltraGridColumn column)
        {
            UltraGridSummaryRow summaryRow = row as UltraGridSummaryRow;
            if (summaryRow != null)
            {
                SummaryValue summary = summaryRow.SummedRows.SummaryValues.Find(column);
                return summary == null ? string.Empty : summary.SummaryText;
            }
            if (row.IsGroupByRow)
                return string.Empty;
            object value = row.GetCellValue(column);
            if (value is IFormattable && !string.IsNullOrEmpty(column.Format))
                return ((IFormattable)value).ToString(column.Format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public partial class UltraGrid
    {
        private PrintDocument printDocument;
        private List<UltraGridRow> printRows;
        private int printedRow;

        public event ColScrollRegionEventHandler AfterColRegionScroll;
        public event InitializeGroupByRowEventHandler InitializeGroupByRow;
        public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;
        public event AfterHeaderCheckStateChangedEventHandler AfterHeaderCheckStateChanged;
        public event BeforeRowFilterDropDownEventHandler BeforeRowFilterDropDown;
        public event BeforeRowFilterDropDownPopulateEventHandler BeforeRowFilterDropDownPopulate;

        public ColScrollRegion ActiveColScrollRegion { get { return new ColScrollRegion(this); } }
        public RowScrollRegion ActiveRowScrollRegion { get; } = new RowScrollRegion();

        /// <summary>How far the first band's view is scrolled to the right, in pixels.</summary>
        internal int HorizontalPosition { get { return rootView.HorizontalScrollingOffset; } }

        internal override void OnInitializeGroupByRow(InitializeGroupByRowEventArgs e)
        {
            InitializeGroupByRow?.Invoke(this, e);
        }

        internal override void OnAfterColRegionScroll()
        {
            AfterColRegionScroll?.Invoke(this, new ColScrollRegionEventArgs(ActiveColScrollRegion));
        }

        internal override void OnAfterRowFilterChanged(AfterRowFilterChangedEventArgs e)
        {
            AfterRowFilterChanged?.Invoke(this, e);
        }

        internal override void OnAfterHeaderCheckStateChanged(AfterHeaderCheckStateChangedEventArgs e)
        {
            AfterHeaderCheckStateChanged?.Invoke(this, e);
        }

        internal override void OnBeforeRowFilterDropDownPopulate(BeforeRowFilterDropDownPopulateEventArgs e)
        {
            BeforeRowFilterDropDownPopulate?.Invoke(this, e);
        }

        internal override void OnBeforeRowFilterDropDown(BeforeRowFilterDropDownEventArgs e)
        {
            BeforeRowFilterDropDown?.Invoke(this, e);
        }

        /// <summary>Shows the grid's rows, as laid out, in a print preview window, from which they can be printed.</summary>
        public void PrintPreview(UltraGridLayout layout)
        {
            // This stub ignores the layout argument, so no layout setting affects the printout,
            // whereas Infragistics prints the grid with the layout passed in.
            using (printDocument = new PrintDocument { DocumentName = Text })
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = printDocument, Width = 900, Height = 700 })
            {
                printDocument.BeginPrint += (sender, e) =>
                {
                    printRows = Rows.DisplayRows();
                    printedRow = 0;
                };
                printDocument.PrintPage += PrintDocument_PrintPage;
                preview.ShowDialog(FindForm());
            }
        }

        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            List<UltraGridColumn> columns = Rows.Band.Columns.Cast<UltraGridColumn>().Where(column => !column.Hidden).OrderBy(column => column.Header.VisiblePosition).ToList();
            Rectangle bounds = e.MarginBounds;
            float width = columns.Count > 0 ? bounds.Width / (float)columns.Count : bounds.Width;
            using (Font font = new Font(Font.FontFamily, 7f))
            using (Font bold = new Font(Font.FontFamily, 7f, FontStyle.Bold))
            {
                float lineHeight = font.GetHeight(e.Graphics) * 2 + 2;
                float y = bounds.Top;
                for (int i = 0; i < columns.Count; i++)
                    e.Graphics.DrawString(columns[i].Header.Caption, bold, Brushes.Black, new RectangleF(bounds.Left + i * width, y, width, lineHeight));
                y += lineHeight;
                e.Graphics.DrawLine(Pens.Black, bounds.Left, y, bounds.Right, y);
                while (printedRow < printRows.Count && y + lineHeight < bounds.Bottom)
                {
                    UltraGridRow row = printRows[printedRow++];
                    if (row.IsGroupByRow)
                        e.Graphics.DrawString(row.Description, bold, Brushes.Black, bounds.Left, y);
                    else
                        for (int i = 0; i < columns.Count; i++)
                            e.Graphics.DrawString(DisplayText(row, columns[i]), row is UltraGridSummaryRow ? bold : font, Brushes.Black, new RectangleF(bounds.Left + i * width, y, width, lineHeight));
                    y += lineHeight;
                }
                e.HasMorePages = printedRow < printRows.Count;
            }
        }
    }
}
