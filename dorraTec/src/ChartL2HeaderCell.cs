/*
 * A WPF header cell for one room type row under a statistic row, built in code as a bordered,
 * indented label. When created it registers itself with its ChartL1HeaderCell parent and takes its
 * statistic type from that parent. It holds the chart cells of its row, so ShowCell can show or
 * hide them together with the header.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace dorraTec
{
    /// <summary>
    /// Header of a room type row under a statistics row of the rate grid. It takes the statistic
    /// of its parent and holds the chart cells of its row.
    /// </summary>
    public sealed class ChartL2HeaderCell : UserControl, IChartHeaderCell
    {
        /// <summary>
        /// The parent statistic header; GetStatType reads through it.
        /// </summary>
        private IChartHeaderCell l1HeaderCell;
        /// <summary>
        /// The row's chart cells. Each must be a ChartCell, because ShowCell casts them.
        /// </summary>
        private List<IChartCell> childRowCells;

        private Border CellBorder;
        private TextBlock TextBlockHeader;

        /// <summary>
        /// The cell registers with its parent once its controls exist.
        /// </summary>
        private ChartL2HeaderCell(IChartHeaderCell l1HeaderCell)
        {
            this.l1HeaderCell = l1HeaderCell;
            childRowCells = new List<IChartCell>();
            // Controls are built before the cell registers with its parent on the next line. That
            // cast requires the parent to be a ChartL1HeaderCell.
            PopulateCellControls();
            ((ChartL1HeaderCell)l1HeaderCell).AddChildL2HeaderCell(this);
        }

        public static IChartHeaderCell CreateHeader(IChartHeaderCell l1HeaderCell)
        {
            return new ChartL2HeaderCell(l1HeaderCell);
        }

        public void AddChildRowCell(IChartCell chartCell)
        {
            childRowCells.Add(chartCell);
        }

        public List<IChartCell> GetChildRowCell()
        {
            return childRowCells;
        }

        /// <summary>
        /// Three leading spaces set room types in under their statistic, e.g. "Double" becomes "
        /// Double".
        /// </summary>
        public string GetDisplayValue()
        {
            return "   " + TextBlockHeader.Text;
        }

        public Constant.StatType GetStatType()
        {
            return l1HeaderCell.GetStatType();
        }

        public string GetHeaderText()
        {
            return TextBlockHeader.Text;
        }

        public void SetHeaderText(string text)
        {
            TextBlockHeader.Text = text;
        }

        public void SetBorder(Thickness thickness)
        {
            CellBorder.BorderThickness = thickness;
        }

        /// <summary>
        /// A room type row has no filter mark of its own.
        /// </summary>
        public void SetFilterVisible(bool isVisible)
        {
        }

        public FrameworkElement GetFrameworkElement()
        {
            return this;
        }

        /// <summary>
        /// The row's chart cells are shown or hidden with the header.
        /// </summary>
        public void ShowCell(bool isVisible, bool isDelete)
        {
            EventHandler eventHandler = null;
            // As in the parent header, clearing Content on hide is left to the handler given to
            // AnimationHelper.ShowControl.
            if (!isVisible) eventHandler = (object s, EventArgs e) => { Content = null; };
            else Content = CellBorder;
            AnimationHelper.ShowControl(this, eventHandler, isVisible, false);

            // isVisible and isDelete pass unchanged to every chart cell of the row.
            foreach (IChartCell chartCell in childRowCells)
                ((ChartCell)chartCell).ShowCell(isVisible, isDelete);
        }

        private void PopulateCellControls()
        {
            FontFamily = new FontFamily("Tahoma");
            FontSize = 11;
            Background = Brushes.Lavender;
            MinWidth = 64;
            MaxHeight = 64;
            SnapsToDevicePixels = true;
            Focusable = false;
            FocusVisualStyle = null;
            // Only the label color follows IsEnabled: blue when enabled, the gray text brush when
            // not.
            IsEnabledChanged += (s, e) => { TextBlockHeader.Foreground = IsEnabled ? Brushes.Blue : YieldBrushes.obj().grayTextBrush; };

            CellBorder = new Border();
            CellBorder.BorderThickness = new Thickness(0, 0, 1, 1);
            CellBorder.BorderBrush = Brushes.Black;
            CellBorder.Padding = new Thickness(2);
            CellBorder.IsHitTestVisible = false;
            CellBorder.SnapsToDevicePixels = true;
            Content = CellBorder;

            TextBlockHeader = new TextBlock();
            TextBlockHeader.Foreground = Brushes.Blue;
            // The 28-unit left margin sets the room type name in from the cell's edge.
            TextBlockHeader.Margin = new Thickness(28, 0, 4, 0);
            TextBlockHeader.VerticalAlignment = VerticalAlignment.Center;
            CellBorder.Child = TextBlockHeader;
        }
    }
}
